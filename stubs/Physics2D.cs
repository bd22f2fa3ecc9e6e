// Stand-in for Unity's 2D physics queries and contacts, input and camera (Collider2D,
// BoxCollider2D, Collision2D, Physics2D, Input, Camera): not Unity, no physics solver; only the
// members that the game's scripts call. Boxes are axis-aligned around the object's position.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1F, 1F);

        internal bool Overlaps(BoxCollider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2F && Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2F;
        }

        internal bool Contains(Vector2 point)
        {
            Vector3 a = transform.position;
            return Math.Abs(a.x - point.x) <= size.x / 2F && Math.Abs(a.y - point.y) <= size.y / 2F;
        }
    }

    public class Collision2D
    {
        internal Collision2D(GameObject other)
        {
            gameObject = other;
        }

        // The other object of the contact.
        public GameObject gameObject { get; private set; }
    }

    public static class Physics2D
    {
        private static HashSet<Tuple<BoxCollider2D, BoxCollider2D>> touching = new HashSet<Tuple<BoxCollider2D, BoxCollider2D>>();

        public static Collider2D OverlapPoint(Vector2 point)
        {
            return Boxes().Find(box => box.Contains(point));
        }

        // Sends the enter message to both sides of each pair of boxes that began to overlap.
        internal static void Contacts()
        {
            List<BoxCollider2D> boxes = Boxes();
            HashSet<Tuple<BoxCollider2D, BoxCollider2D>> now = new HashSet<Tuple<BoxCollider2D, BoxCollider2D>>();
            List<Tuple<BoxCollider2D, BoxCollider2D>> begun = new List<Tuple<BoxCollider2D, BoxCollider2D>>();
            for (int i = 0; i < boxes.Count; i++)
            {
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    Tuple<BoxCollider2D, BoxCollider2D> pair = Tuple.Create(boxes[i], boxes[j]);
                    if (boxes[i].Overlaps(boxes[j]) && now.Add(pair) && !touching.Contains(pair))
                    {
                        begun.Add(pair);
                    }
                }
            }
            // touching only marks pairs already reported. No Stay or Exit messages follow while a
            // pair keeps touching or when it parts, as they would in Unity.
            touching = now;
            foreach (Tuple<BoxCollider2D, BoxCollider2D> pair in begun)
            {
                // Contacts are sent with no Rigidbody2D on either side, which Unity needs on at
                // least one side before it reports them.
                if (pair.Item1.isTrigger || pair.Item2.isTrigger)
                {
                    pair.Item1.gameObject.SendMessage("OnTriggerEnter2D", pair.Item2, SendMessageOptions.DontRequireReceiver);
                    pair.Item2.gameObject.SendMessage("OnTriggerEnter2D", pair.Item1, SendMessageOptions.DontRequireReceiver);
                }
                else
                {
                    pair.Item1.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(pair.Item2.gameObject), SendMessageOptions.DontRequireReceiver);
                    pair.Item2.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(pair.Item1.gameObject), SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        private static List<BoxCollider2D> Boxes()
        {
            return new List<BoxCollider2D>(Object.FindObjectsOfType<BoxCollider2D>()).FindAll(box => box.enabled);
        }
    }

    public static class Input
    {
        internal static bool mouseButtonDown;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseButtonDown;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                GameObject camera = GameObject.FindGameObjectWithTag("MainCamera");
                return camera == null ? null : camera.GetComponent<Camera>();
            }
        }

        // Screen and world units are the same here.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }
}
