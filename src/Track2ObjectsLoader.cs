/*
 * Spawns the car chosen in PlayerPrefs at this object's position, then applies the stored weather
 * and day/night settings. Start calls LoadSelectedCar, which instantiates the car first because
 * the weather branch and both environment methods reach into that new instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class Track2ObjectsLoader : MonoBehaviour
{
    private int LoadedCar;
    private int LoadedWeather;

    public GameObject[] carPrefabs;
    public GameObject[] weatherPrefabs;
    GameObject car;

    public Material daySkyBox;
    public Material nightSkyBox;
    public GameObject directLight;

    private int dayNightValue;

    void Start()
    {
        LoadSelectedCar();
    }
    //selected car and weather loaded
    public void LoadSelectedCar()
    {
        dayNightValue = PlayerPrefs.GetInt("daynight");

        LoadedCar = PlayerPrefs.GetInt("selectedcar");
        // The stored value is used as the index unchecked: a missing key reads as 0, giving the
        // first prefab, and a value past the end of carPrefabs throws.
        car = Instantiate(carPrefabs[LoadedCar], transform.position, transform.rotation);

        LoadedWeather = PlayerPrefs.GetInt("selectedweather");
        // Values 1 to 3 each enable one of the first three weatherPrefabs and disable the other
        // two; any other value, including a missing key, leaves those objects and the grounded
        // flag unchanged.
        if (LoadedWeather == 1)
        {
            car.gameObject.GetComponent<VehicleControl>().carSetting.hitGround[0].grounded = false;
            weatherPrefabs[0].SetActive(true);
            weatherPrefabs[1].SetActive(false);
            weatherPrefabs[2].SetActive(false);
        }
        else if (LoadedWeather == 2)
        {
            // Weather 2 is the only case that sets the first hitGround entry's grounded flag to
            // true.
            car.gameObject.GetComponent<VehicleControl>().carSetting.hitGround[0].grounded = true;
            weatherPrefabs[0].SetActive(false);
            weatherPrefabs[1].SetActive(true);
            weatherPrefabs[2].SetActive(false);

        }

        else if (LoadedWeather == 3)
        {
            car.gameObject.GetComponent<VehicleControl>().carSetting.hitGround[0].grounded = false;
            weatherPrefabs[0].SetActive(false);
            weatherPrefabs[1].SetActive(false);
            weatherPrefabs[2].SetActive(true);
        }

        // A missing daynight key reads as 0 and gives the day setup; values other than 0 or 1
        // change no lighting.
        if (dayNightValue == 0)
        {
            SetDayEnvironment();
        }

        else if (dayNightValue == 1)
        {
            SetNightEnvironment();
        }
    }

    private void SetDayEnvironment()
    {
        directLight.gameObject.GetComponent<Light>().enabled = true;
        RenderSettings.ambientLight = Color.white;
        RenderSettings.skybox = daySkyBox;
        //turn Front Lights of player car OFF
        car.transform.Find("Spotlight").gameObject.GetComponent<Light>().enabled = false;
    }

    private void SetNightEnvironment()
    {
        directLight.gameObject.GetComponent<Light>().enabled = false;
        RenderSettings.ambientLight = new Color(0.2f, 0.2f, 0.2f);
        RenderSettings.skybox = nightSkyBox;
        //turn Front Lights of player car ON
        car.transform.Find("Spotlight").gameObject.GetComponent<Light>().enabled = true;
    }

    void Update()
    {

    }
}
