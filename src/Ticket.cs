namespace Rookgaard.Account.Contracts;

using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The login ticket is the contract between account (which mints and signs it)
/// and server (which only verifies it). No HTTP: the server learns this secret
/// from its host's config.
/// </summary>
public static class TicketTag
{
	public const int Length = 32;
	/// <summary>
	/// The last two bytes hold the tag; the other 30 are random. Example: 32 - 2 = 30.
	/// </summary>
	private const int Body = Length - sizeof(ushort);

	/// <summary>A fresh ticket. Account only.</summary>
	public static byte[] NewTicket(string serviceKey)
	{
		var ticket = new byte[Length];
		// Only the body is filled at random; the tag bytes are written after signing.
		RandomNumberGenerator.Fill(ticket.AsSpan(0, Body));
		// The tag covers only the body bytes, so writing the tag into the same array does not
		// change it.
		var tag = Tag(serviceKey, ticket);
		ticket[Body] = tag[0];
		ticket[Body + 1] = tag[1];
		return ticket;
	}

	/// <summary>
	/// Server-side check: right size, right key, right bytes.
	/// </summary>
	public static bool Valid(string? serviceKey, byte[]? ticket)
	{
		// A null or empty key is rejected before any hashing, so a key-less server never accepts a
		// ticket.
		if (ticket == null || ticket.Length != Length || string.IsNullOrEmpty(serviceKey))
			return false;
		// Only the first two bytes of the HMAC are compared, in constant time so timing does not
		// reveal how many matched.
		return CryptographicOperations.FixedTimeEquals(
			Tag(serviceKey, ticket).AsSpan(0, 2), ticket.AsSpan(Body, 2));
	}

	private static byte[] Tag(string serviceKey, byte[] ticket)
	{
		// Key is the UTF-8 bytes of the service key; every minter and verifier must use the same
		// string.
		using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(serviceKey ?? ""));
		return hmac.ComputeHash(ticket, 0, Body);
	}
}

/// <summary>
/// Identifies the caller.
/// </summary>
public static class ApiHeaders
{
	public const string Client = "X-Rookgaard-Client";
	/// <summary>
	/// Header that carries the service key on calls between services.
	/// </summary>
	public const string ServiceKey = "X-Service-Key";
}
