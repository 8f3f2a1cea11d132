/*
 * Bodies for listing worlds and characters, creating a character, requesting a login ticket and
 * reading deaths. TicketResponse returns the ticket together with the host, port and DTLS name a
 * client connects to, plus the minimum client version.
 */
namespace Rookgaard.Account.Contracts;

public class WorldInfo
{
	public string? Id { get; set; }
	public string? Name { get; set; }
	public string? Region { get; set; }
	/// <summary>
	/// Status is a plain string; WorldStatus defines online and maintenance as its values.
	/// </summary>
	public string? Status { get; set; }
	public int Players { get; set; }
	/// <summary>
	/// A version string; client-update-required errors carry a minVersion in ApiError for the same
	/// purpose.
	/// </summary>
	public string? MinClientVersion { get; set; }
}

public class CharacterInfo
{
	public string? Id { get; set; }
	public string? Name { get; set; }
	public string? Sex { get; set; }
	public string? Vocation { get; set; }
	public bool Promoted { get; set; }
	public int Level { get; set; }
	public string? World { get; set; }
	public System.DateTime? LastLogin { get; set; }
}

/// <summary>
/// Outfit as five ints, reused by CharacterData.Look and by character creation.
/// </summary>
public class OutfitChoice
{
	public int Type { get; set; }
	public int Head { get; set; }
	public int Body { get; set; }
	public int Legs { get; set; }
	public int Feet { get; set; }
}

public class CreateCharacterRequest
{
	public string? Name { get; set; }
	public string? Sex { get; set; }
	public string? Vocation { get; set; }
	public OutfitChoice? Outfit { get; set; }
	public string? World { get; set; }
}

public class PasswordRequest
{
	public string? Password { get; set; }
}

public class DeathEntry
{
	/// <summary>
	/// At is a DateTime here, whereas DeathReport.At is a string.
	/// </summary>
	public System.DateTime At { get; set; }
	public int Level { get; set; }
	public string? KilledBy { get; set; }
}

public class TicketRequest
{
	public string? CharacterId { get; set; }
	public string? World { get; set; }
}

public class TicketResponse
{
	/// <summary>
	/// The ticket travels as a string, with ExpiresIn as its lifetime.
	/// </summary>
	public string? Ticket { get; set; }
	public int ExpiresIn { get; set; }
	public string? Host { get; set; }
	public int Port { get; set; }
	public string? DtlsName { get; set; }
	public string? MinClientVersion { get; set; }
}
