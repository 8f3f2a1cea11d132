/*
 * Request and response for redeeming a login ticket, given as a hash plus a world, for its account
 * and character ids.
 */
namespace Rookgaard.Account.Contracts;

public sealed class RedeemTicketRequest
{
	public string? TicketHash { get; set; }
	public string? World { get; set; }
}

public sealed class RedeemTicketResponse
{
	public string? AccountId { get; set; }
	public string? CharacterId { get; set; }
}
