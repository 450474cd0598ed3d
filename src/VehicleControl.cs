/*
 * Holds a car's settings, whose HitGround entries each record a grounded flag.
 */
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
    public CarSetting carSetting = new CarSetting();

    public class CarSetting
    {
        public HitGround[] hitGround;
    }

    public class HitGround
    {
        public bool grounded;
    }
}
