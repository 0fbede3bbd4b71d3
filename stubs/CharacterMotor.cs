// A stand-in for the standard character motor: only what the scripts use.
using UnityEngine;
public class CharacterMotor : MonoBehaviour
{
    public struct Movement { public Vector3 velocity; }
    public Movement movement;
    Vector3 start;
    public void Start() => start = transform.position;
    // Back where the player stood when the scene started, at rest.
    public void restart()
    {
        transform.position = start;
        movement.velocity = default;
    }
}
