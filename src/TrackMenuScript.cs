/*
 * Track menu button handlers: each plays the button sound, then loads another scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TrackMenuScript : MonoBehaviour
{

    public AudioSource buttonSound;

    void Start()
    {
      
    }

    public void LoadWeatherMenu(int i)
    {
        buttonSound.Play();
        // The chosen track index is saved before the scene change so it persists afterwards.
        PlayerPrefs.SetInt("selectedtrack", i);
        SceneManager.LoadScene("WeatherMenu");
    }

    public void GobackToCarMenu()
    {
        buttonSound.Play();
        SceneManager.LoadScene("CarMenu");
    }

    void Update()
    {

    }
}
