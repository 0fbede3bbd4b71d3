// A stand-in for the standard character motor on the player, with only what the scripts use.
using UnityEngine;
public class CharacterMotor : MonoBehaviour
{
    public class Movement { public Vector3 velocity; }
    public Movement movement = new Movement();
    Vector3 start;
    public void Start() => start = transform.position;
    // Puts the player back where it stood when the scene started, at rest.
    public void restart()
    {
        transform.position = start;
        movement.velocity = new Vector3();
    }
}
