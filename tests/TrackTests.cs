// Runs the program as a user does and checks what the scripts did.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TrackTests
{
    [Theory]
    [InlineData("1 1 0 2", false, "Weather1", "True spotlight False ambient 1 skybox DaySky")]
    [InlineData("1 2 1 3", true, "Weather2", "False spotlight True ambient 0.2 skybox NightSky")]
    [InlineData("0 3 2 4", false, "Weather3", "True spotlight True ambient 0.5 skybox SceneSky")]
    [InlineData("0 5 1 1", false, "Weather1 Weather2 Weather3", "False spotlight True ambient 0.2 skybox NightSky")]
    public void MenuAndSceneStart(string args, bool grounded, string weather, string light)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The car, weather, day/night and menu numbers go to Main as separate strings.
        Program.Main(args.Split(' '));
        // args[0] is the car digit, so for "1 1 0 2" the expected clone name is Car1(Clone).
        Assert.Equal($"WeatherMenu\nCar{args[0]}(Clone) grounded {grounded}\nweather {weather}\nlight {light}\nCarMenu\n", output.ToString());
        // args[6] is the fourth number's digit, and subtracting '0' turns '2' into 2, the value
        // expected under selectedtrack.
        Assert.Equal(args[6] - '0', PlayerPrefs.GetInt("selectedtrack"));
    }
}
