/*
 * Tests that fresh tickets have the set length, differ from each other and verify, while a fixed
 * ticket fails under another key, with a flipped first or last byte, cut short, or with a null or
 * empty key.
 */
namespace Rookgaard.Account.Contracts.Tests;

using System;
using Xunit;

public class TicketTagTests
{
	// Minted once under "hunter2"; fixed so that each rejection below is certain, not 1 in 65536.
	private const string Key = "hunter2";
	private const string Minted = "pN7FviuypH0jjQEzi5u8r/NOOEJGM0ENoWPix/Wis5I=";

	[Fact]
	public void NewTicket_IsAFreshTicketThatVerifiesUnderItsKey()
	{
		var first = TicketTag.NewTicket(Key);
		var second = TicketTag.NewTicket(Key);

		Assert.Equal(TicketTag.Length, first.Length);
		Assert.NotEqual(first, second);
		Assert.True(TicketTag.Valid(Key, first));
	}

	[Fact]
	public void Valid_AcceptsOnlyAnUntouchedTicketUnderItsOwnKey()
	{
		var ticket = Convert.FromBase64String(Minted);
		Assert.True(TicketTag.Valid(Key, ticket));

		Assert.False(TicketTag.Valid("hunter3", ticket));
		Assert.False(TicketTag.Valid(Key, Changed(ticket, 0)));
		Assert.False(TicketTag.Valid(Key, Changed(ticket, TicketTag.Length - 1)));
		Assert.False(TicketTag.Valid(Key, ticket[..^1]));
		Assert.False(TicketTag.Valid(Key, null));
		Assert.False(TicketTag.Valid(null, ticket));
		Assert.False(TicketTag.Valid("", ticket));
		// Even a ticket minted under the empty key is refused, so the empty key never verifies.
		Assert.False(TicketTag.Valid("", TicketTag.NewTicket("")));
	}

	private static byte[] Changed(byte[] ticket, int index)
	{
		// Cloning leaves the shared ticket unchanged between asserts, and XOR with 1 flips only
		// the byte's lowest bit.
		var copy = (byte[])ticket.Clone();
		copy[index] ^= 1;
		return copy;
	}
}
