using UnityEngine;

// Particle_int=1 이면 파티클(종이눈)을 끈다
public class ButtonCont : MonoBehaviour {

    public static int Particle_int;
}
