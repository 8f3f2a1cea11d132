/*
 * Request and response bodies for the account lifecycle: registration, email confirmation, login,
 * token refresh, logout, password reset and change, email change, account info and deletion. Each
 * is a plain property bag, mostly of nullable strings, with no validation of its own. CodePurposes
 * names the purposes a one-time code can be issued for.
 */
namespace Rookgaard.Account.Contracts;

public class RegisterRequest
{
	public string? Email { get; set; }
	public string? Password { get; set; }
	public bool AcceptTerms { get; set; }
	public string? Locale { get; set; }
}

/// <summary>
/// Next names a follow-up step for the client; ErrorCodes marks email-not-confirmed as carrying
/// one.
/// </summary>
public class NextStep
{
	public string? Next { get; set; }
}

public class ConfirmEmailRequest
{
	public string? Email { get; set; }
	public string? Code { get; set; }
}

public class ResendRequest
{
	public string? Email { get; set; }
	/// <summary>
	/// Purpose is a string; CodePurposes defines the four values this contract names.
	/// </summary>
	public string? Purpose { get; set; }
}

public class LoginRequest
{
	public string? Email { get; set; }
	public string? Password { get; set; }
}

public class TokenPair
{
	public string? AccessToken { get; set; }
	public string? RefreshToken { get; set; }
	public int ExpiresIn { get; set; }
}

public class RefreshRequest
{
	public string? RefreshToken { get; set; }
}

public class LogoutRequest
{
	public bool Everywhere { get; set; }
}

public class ForgotPasswordRequest
{
	public string? Email { get; set; }
}

public class ResetPasswordRequest
{
	public string? Email { get; set; }
	public string? Code { get; set; }
	public string? NewPassword { get; set; }
}

public class ChangePasswordRequest
{
	public string? CurrentPassword { get; set; }
	public string? NewPassword { get; set; }
}

public class ChangeEmailRequest
{
	public string? Password { get; set; }
	public string? NewEmail { get; set; }
}

public class CodeRequest
{
	public string? Code { get; set; }
}

public class AccountInfo
{
	public string? Email { get; set; }
	public System.DateTime CreatedAt { get; set; }
	public bool Confirmed { get; set; }
}

/// <summary>
/// Deletion carries both a password and a code, and CodePurposes has a delete-account purpose for
/// such codes.
/// </summary>
public class DeleteAccountRequest
{
	public string? Password { get; set; }
	public string? Code { get; set; }
}

public static class CodePurposes
{
	public const string ConfirmEmail = "confirm-email";
	public const string ResetPassword = "reset-password";
	public const string ChangeEmail = "change-email";
	public const string DeleteAccount = "delete-account";

	/// <summary>
	/// All holds the four purposes in declaration order, so a new purpose constant must also be
	/// added here or checks against All will not see it.
	/// </summary>
	public static readonly System.Collections.Generic.IReadOnlyList<string> All = new[]
	{
		ConfirmEmail, ResetPassword, ChangeEmail, DeleteAccount,
	};
}
