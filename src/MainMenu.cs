/*
 * Drives the main menu: it shows the saved best score, plays a delayed axe hit with a crack and
 * camera shake, and routes buttons to level selection, the leaderboard, a URL and muting. Mute
 * lives in the PlayerPrefs key "Mute", which MuteUnmute flips and CheckSound reads every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    public Text bestScore;
    public AudioClip axeHitSound;
    public AudioSource axeAs;
    public GameObject crack;
    public float axeSoundAfter;
    public Button muteButton;
    public Sprite mute, unmute;
    public string link;

    // Start is called before the first frame update
    void Start()
    {
        // ChaPing_Id is set before each ChaPingShow call, so the two shows use ids 1001 and then
        // 1002.
        Android_Unity_Ads.ChaPing_Id = 1001;
        Android_Unity_Ads.ChaPingShow();
        Android_Unity_Ads.ChaPing_Id = 1002;
        Android_Unity_Ads.ChaPingShow();

        bestScore.text = "BEST SCORE: " + PlayerPrefs.GetInt("BestScore").ToString();

        // GetInt returns 0 for a missing key, so the label stays hidden until a positive score is
        // saved.
        if (PlayerPrefs.GetInt("BestScore") > 0)
        {
            bestScore.enabled = true;
        }
        else
        {
            bestScore.enabled = false;
        }

        // Invoke finds AxeHitSound by its string name, so renaming that method silently breaks
        // this delayed call.
        Invoke("AxeHitSound", axeSoundAfter);
    }

    void AxeHitSound()
    {
        axeAs.clip = axeHitSound;
        axeAs.volume = 0.6f;
        axeAs.Play();
        axeAs.loop = false;
        crack.SetActive(true);

        EZCameraShake.CameraShaker.Instance.ShakeOnce(3f, 7f, 0f, 0.8f);
    }

    // Update is called once per frame
    void Update()
    {
        CheckSound();
    }

    public void Play()
    {
        SceneManager.LoadScene("LevelSelection");
    }

    public void LeaderboardUI()
    {
        Servicemanager._servicemanager.ShowLeaderBoard();
    }

    public void Rating()
    {
        Application.OpenURL(link);
    }

    public void MuteUnmute()
    {
        // Only the values 0 and 1 are toggled, and any other stored value stays as it is. The new
        // state takes effect on the next CheckSound call.
        if (PlayerPrefs.GetInt("Mute") == 0)
        {
            PlayerPrefs.SetInt("Mute", 1);
        }
        else if (PlayerPrefs.GetInt("Mute") == 1)
        {
            PlayerPrefs.SetInt("Mute", 0);
        }
    }

    void CheckSound()
    {
        // Any value other than 0 is treated as muted.
        if (PlayerPrefs.GetInt("Mute") == 0)
        {
            AudioListener.volume = 1;
            muteButton.GetComponent<Image>().sprite = unmute;
        }
        else
        {
            AudioListener.volume = 0;
            muteButton.GetComponent<Image>().sprite = mute;
        }
    }
}
