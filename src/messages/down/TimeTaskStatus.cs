namespace messages.down
{
    /// <summary>
    /// Values of TimeTaskInfo.status, numbered like the other tasks' status (TaskInfo): 1 counting
    /// down, 2 ready to claim, 3 claimed with no next timed task.
    /// </summary>
    public enum TimeTaskStatus
    {
        STATE_DOING = 1,
        STATE_REWARD = 2,
        STATE_END = 3,
    }
}
