namespace GameFramework.Timer
{
    /// <summary>
    /// Called when a timer fires, with the id AddTimer returned and the argument it was given.
    /// </summary>
    public delegate void TimerTrigger(ulong timerId, object userData);
}
