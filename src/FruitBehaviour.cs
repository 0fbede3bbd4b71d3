using UnityEngine;
[System.Serializable]
public class FruitBehaviour : MonoBehaviour
{
    GameObject player;
    Renderer fruitRenderer;
    // Use this for initialization
    public virtual void Start()
    {
        player = GameObject.Find("Player");
        fruitRenderer = (Renderer)GetComponent(typeof(Renderer));
    }
    
    public virtual void OnTriggerEnter(Collider other)
    {
        // A shown fruit is taken: it hides, and counts once until reset.
        if(other == (CharacterController)player.GetComponent(typeof(CharacterController)) && fruitRenderer.enabled)
        {
            fruitRenderer.enabled = false;
            GameObject.Find("Pillars").SendMessage("fruitTaken");
        }
    }
    
    public virtual void reset()
    {
        fruitRenderer.enabled = true;
    }
}
