namespace messages.down
{
    /// <summary>
    /// Values of TaskInfo.status: 1 in progress (its guide can be started), 2 done and not yet
    /// claimed, 3 claimed (see TaskProxy, TaskDay, TaskMain).
    /// </summary>
    public enum MissionState
    {
        MISSION_STATE_CAN_ACCEPT = 1,
        MISSION_STATE_DONE = 2,
    }
}
