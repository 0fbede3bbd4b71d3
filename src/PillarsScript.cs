/*
 * Tracks a collect-eight-fruits run: it counts fruit pickups, shows the count, and after the
 * eighth pickup shows the elapsed run time. Pressing Restart, or calling killPlayer, restarts the
 * player motor, fades the screen in, clears the counters and timer, and resets every object tagged
 * Fruit.
 */
using UnityEngine;
[System.Serializable]
public class PillarsScript : MonoBehaviour
{
    bool playerAlive;
    bool pressingRestart;
    int fruitsTaken;
    float startTime;
    string totalTime;
    bool complete;
    public GUIStyle guiStyle;
    public PillarsScript()
    {
        playerAlive = true;
    }
    
    // Use this for initialization
    public virtual void Start()
    {
        fadeIn();
        startTime = Time.time;
        Screen.showCursor = false;
    }
    
    // Update is called once per frame
    public virtual void Update()
    {
        if(Input.GetButton("Restart"))
        {
            // The flag makes a held button restart only once, until it is released.
            if(! pressingRestart)
            {
                pressingRestart = true;
                restartGame();
            }
        }
        else
        {
            pressingRestart = false;
        }
    }
    
    public virtual void OnGUI()
    {
        GUI.backgroundColor = new Color32(0, 0, 0, 0);
        GUI.BeginGroup(new Rect(20, 20, 100, 100), guiStyle);
        GUI.TextField(new Rect(10, 10, 100, 100), (fruitsTaken + " / 8"), guiStyle);
        GUI.EndGroup();
        if(complete)
        {
            // Centres a 200 by 100 box on screen for the final time.
            GUI.BeginGroup(new Rect((Screen.width / 2) - (200 / 2), ((Screen.height / 2) - (100 / 2)), 200, 100));
            GUI.TextField(new Rect(10, 10, 180, 80), totalTime, guiStyle);
            GUI.EndGroup();
        }
    }
    
    public virtual void restartGame()
    {
        ((CharacterMotor)GameObject.Find("Player").GetComponent(typeof(CharacterMotor))).restart();
        fadeIn();
        fruitsTaken = 0;
        playerAlive = true;
        startTime = Time.time;
        complete = false;
        // Each fruit is sent a reset message so it can be collected again.
        foreach(GameObject fruitObject in GameObject.FindGameObjectsWithTag("Fruit"))
        {
            fruitObject.SendMessage("reset");
        }
    }
    
    public virtual void fadeIn()
    {
        Camera.main.SendMessage("fadeTo", 1);
        Camera.main.SendMessage("fadeIn");
    }
    
    public virtual void killPlayer()
    {
        playerAlive = false;
        restartGame();
    }
    
    public virtual void fruitTaken()
    {
        fruitsTaken++;
        if(fruitsTaken == 8)
        {
            complete = true;
            // Splits elapsed seconds into fields: 3725.4 gives secs 5, then 3720.4 / 60 = 62.007
            // gives mins 2, then 60.007 / 60 rounds to hrs 1, shown as "01:02:05".
            float t = Time.time - startTime;
            int secs = (int)(t % 60);
            t -= secs;
            t = t / 60;
            int mins = (int)(t % 60);
            t -= mins;
            t = t / 60;
            int hrs = (int)Mathf.Round(t);
            totalTime = zeroPad(hrs) + ":" + zeroPad(mins) + ":" + zeroPad(secs);
        }
    }
    
    /// <summary>
    /// Pads to two digits: 0 gives "00", 7 gives "07", 12 gives "12".
    /// </summary>
    public virtual string zeroPad(int num)
    {
        if(num == 0)
        {
            return "00";
        }
        else
        {
            return num < 10 ? "0" + num : num.ToString();
        }
    }
    
    /// <summary>
    /// killPlayer clears this flag, but its restartGame call sets it again before returning.
    /// </summary>
    public virtual bool playerIsAlive()
    {
        return playerAlive;
    }
}
