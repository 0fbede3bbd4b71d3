/*
 * Lifts the player while its character controller is inside this trigger, adding more upward speed
 * the lower the player sits on the flower's capsule.
 */
using UnityEngine;
[System.Serializable]
public class SunFlowerBehaviour : MonoBehaviour
{
    GameObject player;
    CharacterMotor motor;
    CapsuleCollider capsule;
    // Use this for initialization
    public virtual void Start()
    {
        player = GameObject.Find("Player");
        motor = (CharacterMotor)player.GetComponent(typeof(CharacterMotor));
        capsule = (CapsuleCollider)GetComponent(typeof(CapsuleCollider));
    }
    
    // Update is called once per frame
    public virtual void Update()
    {
        
    }
    
    public virtual void OnTriggerEnter(Collider other)
    {
        if(other == (CharacterController)player.GetComponent(typeof(CharacterController)))
        {
            // With capsule height 4 and the player 1 unit above the origin, t is 0.25 and 7.5 is
            // added; Lerp clamps t, so a player below the origin gets the full 10.
            motor.movement.velocity.y = motor.movement.velocity.y + Mathf.Lerp(10, 0, (other.transform.position.y - transform.position.y) / capsule.height);
        }
    }
    
    public virtual void OnTriggerStay(Collider other)
    {
        if(other == (CharacterController)player.GetComponent(typeof(CharacterController)))
        {
            // Same scaling at half strength, added again on each physics step the player stays
            // inside.
            motor.movement.velocity.y = motor.movement.velocity.y + Mathf.Lerp(5, 0, (other.transform.position.y - transform.position.y) / capsule.height);
        }
    }
}
