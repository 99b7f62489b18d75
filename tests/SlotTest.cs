using System.Linq;
using Xunit;

public class SlotTest
{
    // The example's own entry point: a chair in three turns, and a lamp that the slot ignores.
    [Fact]
    public void ExampleColoursAndScoresEachItem()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        string[] args = ["chair:0,0,1", "lamp:0,0,1", "chair:1,0,0", "chair:0,0,-1"];
        typeof(Slot).Assembly.EntryPoint.Invoke(null, [args]);
        Assert.Equal([
            "chair:0,0,1: valid True, score 100, green",
            "lamp:0,0,1: valid False, score 100, red",
            "chair:1,0,0: valid False, score 50, red",
            "chair:0,0,-1: valid False, score 0, red",
        ], output.ToString().Split('\n').Where(l => l.Contains("score")));
    }
}
