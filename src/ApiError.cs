/*
 * Error response body with a code string, a message, and optional fields that only some codes
 * fill, such as retry delay or reasons.
 */
namespace Rookgaard.Account.Contracts;

using System.Collections.Generic;

public class ApiError
{
	public string Error { get; set; }
	public string Message { get; set; }
	public int? RetryAfterSeconds { get; set; }
	public int? AttemptsLeft { get; set; }
	public List<string> Reasons { get; set; }
	public string Reason { get; set; }
	public string MinVersion { get; set; }
}
