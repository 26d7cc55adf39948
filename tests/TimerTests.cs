/*
 * Tests timers added from Lua: Add names a timer and gives it a delay, a count and an optional
 * argument, and Fired returns how often it has run.
 */
using Xunit;

// Timers added from Lua, advanced by the start's frames of 1/30 s.
public class TimerTests : StartedTest
{
    public TimerTests() : base("Timer")
    {
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            Program.Frame();
        }
    }

    double Fired(string name)
    {
        return (double)Call("Fired", name)[0];
    }

    [Fact]
    public void ATimerFiresOnceItsDelayHasPassed()
    {
        // A delay of 50 is not reached by one frame of 1/30 s but is by two, and a count of 1
        // stops the timer after that.
        Call("Add", "once", 50, 1);
        Frames(1);
        Assert.Equal(0.0, Fired("once"));
        Frames(1);
        Assert.Equal(1.0, Fired("once"));
        Frames(5);
        Assert.Equal(1.0, Fired("once"));
    }

    [Fact]
    public void ARepeatingTimerFiresAsOftenAsAsked()
    {
        Call("Add", "repeating", 50, 3, "arg");
        Frames(20);
        Assert.Equal(new object[] { 3.0, "arg", true }, Call("Fired", "repeating"));
    }

    [Fact]
    public void ARemovedTimerNeverFires()
    {
        Call("AddRemoved", "removed");
        Frames(5);
        Assert.Equal(0.0, Fired("removed"));
    }
}
