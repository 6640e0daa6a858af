using UnityEngine;

// The engine stand-in keeps its state in static fields, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the example's own scenes and commands, as the README does.</summary>
static class Game
{
    public static void Play(params string[] commands)
    {
        foreach (string command in commands)
            Program.Command(command);
    }

    public static GameObject Find(string name)
    {
        return Program.Find(name);
    }

    /// <summary>Saves level n as reached, loads it with the menu's Continue and runs its first frame.</summary>
    public static void Level(int n, bool keys = false)
    {
        Program.Start(keys);
        PlayerPrefs.SetInt("level", n);
        Play("click 640 300", "wait", "wait");
    }

    /// <summary>Launches a ball and lands it on the target.</summary>
    public static void Shoot()
    {
        Play("tap", "wait", "hit player1(Clone) rota", "wait");
    }
}
