/*
 * Reports sent from a world: which characters are online together with its tick time in
 * milliseconds, and one character's death with level and the killer names.
 */
namespace Rookgaard.Account.Contracts;

using System.Collections.Generic;

public sealed class OnlineReport
{
	public string? World { get; set; }
	public List<string> Characters { get; set; }
	public double TickMs { get; set; }
}

public sealed class DeathReport
{
	public string? CharacterId { get; set; }
	public string? At { get; set; }
	public int Level { get; set; }
	public string? KilledBy { get; set; }
	public string? MostDamageBy { get; set; }
}
