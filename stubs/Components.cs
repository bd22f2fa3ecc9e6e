// Stand-in for Unity's state-only components and assets (SpriteRenderer, Sprite, Animator,
// ParticleSystem, AudioSource, AudioClip): not Unity, nothing is drawn or played; only the members
// that the game's scripts call.
using System;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Animator : Behaviour
    {
        // Triggers only matter to animation clips, which this stand-in does not play.
        public void SetTrigger(string name)
        {
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class AudioSource : Behaviour
    {
        // Prints the clip's name in place of the sound.
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("[sound] " + clip.name);
        }
    }
}
