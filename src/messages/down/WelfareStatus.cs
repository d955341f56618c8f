namespace messages.down
{
    /// <summary>
    /// Values of TimedWelfareUpdate.status, numbered like the other activities' status
    /// (TimedActInfo.Status, ActInfo): 2 is ended.
    /// </summary>
    public enum WelfareStatus
    {
        STATE_END = 2,
    }
}
