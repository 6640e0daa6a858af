using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    static void Play(params string[] commands)
    {
        foreach (string command in commands)
            Program.Command(command);
    }

    [Fact]
    public void ContinueStartsLevel1AndTheLabelsReadThePrefs()
    {
        Program.Start(false);
        PlayerPrefs.SetInt("Score", 40);
        Play("wait");
        Assert.Equal("Total Score : 40", Program.Find("Scor").GetComponent<Text>().text);
        Assert.Equal("Golden Ball: 0", Program.Find("goldenB").GetComponent<Text>().text);
        Play("click 640 300", "wait");
        Assert.Equal("level1", Application.loadedLevelName);
    }
}
