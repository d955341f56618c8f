namespace bind.model
{
/// <summary>
/// Record ids sent with PointProxy.Record. Plot4 is the step "account signed in", the id the
/// sign-in panel also sends (as 4) when a login or platform sign-in succeeds.
/// </summary>
public static class RecordType
{
	public const int Plot4 = 4;
}
}
