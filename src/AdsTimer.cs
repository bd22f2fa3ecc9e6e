/*
 * Runs a cooldown on a rewarded-ad button, kept in DataManager.Instance.movieRestTime as whole
 * seconds. While time remains, the button, its animator and the free-gem panel are switched off,
 * and ReduceTime runs once a second to count down and show m:ss text. At zero those parts are
 * switched back on and the repeating call is cancelled. Time that passes while the object is
 * disabled or the app is paused is recovered in two steps: an UnbiasedTime timestamp is saved to
 * PlayerPrefs under "AdsTime", and the elapsed seconds are subtracted on enable or resume.
 */
using UnityEngine;
using UnityEngine.UI;

public class AdsTimer : MonoBehaviour
{
    private System.DateTime currentDate;
    private System.TimeSpan difference;

    private int totalSpendSecond;
    private int timer;
    private int minutes, seconds;
    private Animator anim;
    private Button button;
    public Text timerText;
    public GameObject freeGemPanel;
    /// <summary>
    /// Static, so one flag is shared by every AdsTimer for the whole run.
    /// </summary>
    private static bool timerApplied = false;

    private void Awake()
    {
        anim = GetComponent<Animator>();
        button = GetComponent<Button>();
    }

    private void Start()
    {
        // Only the first AdsTimer to start in a run applies the timer here, and only if OnEnable could not.
        if (!timerApplied)
        {
            SetMovieTimer();
            Debug.Log("DataManager.Instance.movieRestTime:" + DataManager.Instance.movieRestTime);
            Debug.Log("totalSpendSecond:" + totalSpendSecond);
            timerApplied = true;
        }

    }

    private void OnEnable()
    {
        SetMovieTimer();
        timerApplied = true;
    }

    private void OnDisable()
    {
        SaveTimeData();
        CancelInvoke();
    }

    private void SetMovieTimer()
    {
        CalculateDifferenceTime();
        // Subtracts the time spent away, so 120 s left and 45 s away leaves 75; any result below
        // zero is clamped just after.
        DataManager.Instance.movieRestTime -= totalSpendSecond;

        if (DataManager.Instance.movieRestTime <= 0)
        {
            DataManager.Instance.movieRestTime = 0;
        }

        if (DataManager.Instance.movieRestTime > 0)
        {
            anim.enabled = false;
            button.interactable = false;
            freeGemPanel.SetActive(false);
            timerText.enabled = true;
            // Fires ReduceTime at once and then every second until the count reaches zero.
            InvokeRepeating("ReduceTime", 0, 1);
        }
    }

    public void CalculateDifferenceTime()
    {
        if (PlayerPrefs.HasKey("AdsTime"))
        {
            currentDate = UnbiasedTime.Instance.Now();

            System.DateTime oldDate = System.DateTime.FromBinary(System.Convert.ToInt64(PlayerPrefs.GetString("AdsTime")));

            difference = currentDate.Subtract(oldDate);

            // A negative span becomes 0 and a long absence counts as at most 1000 s. Without the
            // key, totalSpendSecond keeps its previous value, which is 0 on a fresh component.
            totalSpendSecond = (int)Mathf.Clamp((float)difference.TotalSeconds, 0f, 1000f);
        }
    }

    public void SaveTimeData()
    {
        // Stored as the DateTime's ToBinary value in string form, which CalculateDifferenceTime
        // reads back with Convert.ToInt64 and FromBinary.
        PlayerPrefs.SetString("AdsTime", UnbiasedTime.Instance.Now().ToBinary().ToString());
    }

    private void ReduceTime()
    {
        DataManager.Instance.movieRestTime--;
        SetMinutesAndSeconds(DataManager.Instance.movieRestTime);

        timerText.text = minutes + ":" + seconds.ToString("D2");

        if (DataManager.Instance.movieRestTime <= 0)
        {
            DataManager.Instance.movieRestTime = 0;
            anim.enabled = true;
            button.interactable = true;
            freeGemPanel.SetActive(true);
            timerText.enabled = false;
            CancelInvoke();
        }
    }

    private void SetMinutesAndSeconds(int restTime)
    {
        // For example, 125 gives 2 and 5, shown as "2:05"; the %3600 drops whole hours, so 3725
        // also shows "2:05".
        minutes = (restTime % 3600) / 60;
        seconds = (restTime % 3600) % 60;

    }

    private void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            // Pausing stamps the time; resuming subtracts the seconds spent paused.
            SaveTimeData();
        }
        else
        {
            ResumeGame();
        }
    }

    private void ResumeGame()
    {
        CalculateDifferenceTime();
        DataManager.Instance.movieRestTime -= totalSpendSecond;

        SetMinutesAndSeconds(DataManager.Instance.movieRestTime);

        timerText.text = minutes + ":" + seconds.ToString("D2");

        // These are the same end-of-cooldown steps as in ReduceTime.
        if (DataManager.Instance.movieRestTime <= 0)
        {
            DataManager.Instance.movieRestTime = 0;
            anim.enabled = true;
            button.interactable = true;
            freeGemPanel.SetActive(true);
            timerText.enabled = false;
            CancelInvoke();
        }
    }
}
