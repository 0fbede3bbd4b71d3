using UnityEngine;
[System.Serializable]
public class FadeBehaviour : MonoBehaviour
{
    float level;
    float elapsed;
    // 1 shows all of the scene once faded in.
    public virtual void fadeTo(float newLevel)
    {
        level = newLevel;
    }
    
    // Starts again from black.
    public virtual void fadeIn()
    {
        elapsed = 0;
    }
    
    // Update is called once per frame
    public virtual void Update()
    {
        elapsed += Time.deltaTime;
    }
    
    // A black overlay hides what has not faded in; the level is reached in a second.
    public virtual void OnGUI()
    {
        GUI.color = new Color(0, 0, 0, 1 - Mathf.Lerp(0, level, elapsed));
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
    }
}
