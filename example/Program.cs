using AlraTro;
using UnityEngine;

/// <summary>
/// A Unity script: derives from the component helpers.
/// </summary>
public class Player : RDBaseDll
{
    public void Jump()
    {
        printe("Player jumps");
        printw("jumping near the edge");
        printe_frame("jump");
        printef("{0} of {1} jumps left", 1, 2);
        printem("jumped");
    }
}

/// <summary>
/// A plain class, not attached to a game object.
/// </summary>
public class Score
{
    private readonly RDClassDll log = new RDClassDll();

    public void Add(int points)
    {
        log.printe("score added");
        log.printw("score near the limit");
        log.printe_frame("score " + points);
        log.printef("{0} points", points);
        RDClassDll.printem(points);
    }
}

public static class Program
{
    public static void Main()
    {
        // The engine's part: the frame counter at frame 120.
        Time.frameCount = 120;
        new Player().Jump();
        new Score().Add(10);
    }
}
