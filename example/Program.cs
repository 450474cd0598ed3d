// Does the engine's part: clicks the track menu, builds the Track2 scene and starts it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Program
{
    public static void Main(string[] args)
    {
        // Every argument must parse as an integer, and at least four are read: "1 2 1 3" gives car
        // 1, weather 2, day/night 1 and 3 for LoadWeatherMenu.
        var choice = Array.ConvertAll(args, int.Parse);
        var menu = new GameObject("TrackMenu").AddComponent<TrackMenuScript>();
        menu.buttonSound = menu.gameObject.AddComponent<AudioSource>();
        menu.LoadWeatherMenu(choice[3]);
        // Prints the scene name recorded by SceneManager; the test expects WeatherMenu here.
        Console.WriteLine(SceneManager.loadedScene);
        PlayerPrefs.SetInt("selectedcar", choice[0]);
        PlayerPrefs.SetInt("selectedweather", choice[1]);
        PlayerPrefs.SetInt("daynight", choice[2]);

        var loader = new GameObject("Loader").AddComponent<Track2ObjectsLoader>();
        // The prefab names Car0 and Car1 match the search below only when choice[0] is 0 or 1.
        loader.carPrefabs = new[] { Car("Car0"), Car("Car1") };
        loader.weatherPrefabs = new[] { new GameObject("Weather1"), new GameObject("Weather2"), new GameObject("Weather3") };
        (loader.directLight = new GameObject("Light")).AddComponent<Light>();
        loader.daySkyBox = new Material { name = "DaySky" };
        loader.nightSkyBox = new Material { name = "NightSky" };
        // The starting ambient 0.5 and SceneSky are printed unchanged when the loader leaves them,
        // as the test expects for day/night 2.
        RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f);
        RenderSettings.skybox = new Material { name = "SceneSky" };
        loader.LoadSelectedCar();

        // A clone is named after its prefab plus "(Clone)", so car 1 is found as Car1(Clone).
        var car = GameObject.Find($"Car{choice[0]}(Clone)");
        Console.WriteLine($"{car.name} grounded {car.GetComponent<VehicleControl>().carSetting.hitGround[0].grounded}");
        Console.WriteLine("weather " + string.Join(" ", loader.weatherPrefabs.Where(w => w.activeSelf).Select(w => w.name)));
        Console.WriteLine($"light {loader.directLight.GetComponent<Light>().enabled} spotlight {car.transform.Find("Spotlight").gameObject.GetComponent<Light>().enabled} ambient {RenderSettings.ambientLight.r} skybox {RenderSettings.skybox.name}");
        menu.GobackToCarMenu();
        Console.WriteLine(SceneManager.loadedScene);
    }

    /// <summary>
    /// Builds a car prefab with one HitGround entry, grounded false by default, and a child
    /// Spotlight with an enabled Light for the checks above.
    /// </summary>
    static GameObject Car(string name)
    {
        var car = new GameObject(name);
        car.AddComponent<VehicleControl>().carSetting.hitGround = new[] { new VehicleControl.HitGround() };
        new GameObject("Spotlight").AddComponent<Light>().transform.SetParent(car.transform);
        return car;
    }
}
