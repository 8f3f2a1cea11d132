/*
 * Reason strings that fill ApiError.Reasons for a weak-password error; several can apply to one
 * password.
 */
namespace Rookgaard.Account.Contracts;


public static class PasswordReasons
{
	public const string TooShort = "too-short";
	public const string TooLong = "too-long";
	public const string Breached = "breached";
	public const string EqualsEmail = "equals-email";
}
