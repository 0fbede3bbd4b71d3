/*
 * Bounces the player upward when its character controller enters this trigger while above the
 * launcher, changing the vertical speed on the player's motor found by name at start.
 */
using UnityEngine;
[System.Serializable]
public class LauncherBehaviour : MonoBehaviour
{
    GameObject player;
    CharacterMotor motor;
    // Use this for initialization
    public virtual void Start()
    {
        player = GameObject.Find("Player");
        motor = (CharacterMotor)player.GetComponent(typeof(CharacterMotor));
    }
    
    // Update is called once per frame
    public virtual void Update()
    {
        
    }
    
    public virtual void OnTriggerEnter(Collider other)
    {
        if(other == (CharacterController)player.GetComponent(typeof(CharacterController)))
        {
            if(other.transform.position.y > transform.position.y)
            {
                // Downward speed is reversed and a fixed 50 added: falling at -20 gives 70, while
                // rising at 10 gives just 50.
                motor.movement.velocity.y = Mathf.Max(0, -motor.movement.velocity.y) + 50;
            }
        }
    }
}
