namespace Rookgaard.Account.Contracts;

/// <summary>World status, the source of truth for "can I log in?"</summary>
public static class WorldStatus
{
	/// <summary>
	/// Only Online lets a player log in; other values give world-offline.
	/// </summary>
	public const string Online = "online";
	public const string Maintenance = "maintenance";
}
