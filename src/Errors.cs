/*
 * Stable kebab-case strings placed in ApiError.Error, each with a trailing note of its HTTP status
 * and the extra ApiError field sent with it, plus the reason strings for a rejected character
 * name.
 */
namespace Rookgaard.Account.Contracts;


public static class ErrorCodes
{
	/// <summary>
	/// The reasons array for this code holds PasswordReasons values, while invalid-name uses
	/// NameReasons.
	/// </summary>
	public const string WeakPassword = "weak-password";        // 400 + reasons[]
	public const string InvalidEmail = "invalid-email";        // 400
	public const string TermsRequired = "terms-required";      // 400
	public const string InvalidCode = "invalid-code";          // 400, + attemptsLeft
	public const string CodeExpired = "code-expired";          // 400
	public const string EmailNotConfirmed = "email-not-confirmed"; // 401 + next
	public const string InvalidCredentials = "invalid-credentials"; // 401, identical login/confirm/reset
	/// <summary>
	/// Locked, Busy and RateLimited all map to 429 with a retry delay, so a client must read the
	/// code string, not only the status, to tell them apart.
	/// </summary>
	public const string Locked = "locked";                     // 429 + retryAfterSeconds
	public const string Busy = "busy";                         // 429 + retryAfterSeconds (a session is saving)
	public const string InvalidToken = "invalid-token";        // 401
	public const string InvalidName = "invalid-name";         // 400 + reasons[]
	public const string NameTaken = "name-taken";              // 409
	public const string NameReserved = "name-reserved";        // 400
	public const string InvalidVocation = "invalid-vocation";  // 400
	public const string InvalidOutfit = "invalid-outfit";      // 400
	public const string TooManyCharacters = "too-many-characters"; // 400
	/// <summary>
	/// CharacterOnline, NameTaken, WorldOffline and ClientUpdateRequired share status 409, so again
	/// only the code string distinguishes them.
	/// </summary>
	public const string CharacterOnline = "character-online";  // 409
	public const string UnknownCharacter = "unknown-character"; // 400
	public const string WorldOffline = "world-offline";        // 409
	public const string ClientUpdateRequired = "client-update-required"; // 409 + minVersion
	public const string RateLimited = "rate-limited";          // 429 + retryAfterSeconds
	public const string InvalidSteamTicket = "invalid-steam-ticket"; // 400
	public const string Banned = "banned";                     // 403 + reason
	public const string Unauthorized = "unauthorized";         // 401, bearer missing/expired
	public const string BadRequest = "bad-request";            // 400, shape (missing header, oversized body)
	public const string UnknownWorld = "unknown-world";        // 400
	public const string InvalidSex = "invalid-sex";            // 400
	public const string NotFound = "not-found";                // 404
}

/// <summary>reasons[] values for an invalid character name.</summary>
public static class NameReasons
{
	/// <summary>
	/// Values that fill ApiError.Reasons for invalid-name; since Reasons is a list, one name can
	/// fail several rules at once.
	/// </summary>
	public const string Letters = "letters";
	public const string Words = "words";
	public const string Capitals = "capitals";
	public const string Length = "length";
}
