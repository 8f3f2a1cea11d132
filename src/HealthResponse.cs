/*
 * Health check body carrying a single status string.
 */
namespace Rookgaard.Account.Contracts;

public class HealthResponse
{
	public string Status { get; set; }
}
