/*
 * Lists call states as distinct powers of two, with None as zero, so values can be combined and
 * tested bit by bit.
 */
using System;

namespace App.Views
{
	[Flags]
	public enum CallState2
	{
		None = 0,
		Idle = 1,
		Offering = 2,
		Accepted = 4,
		Dialtone = 8,
		Dialing = 16,
		Ringback = 32,
		Busy = 64,
		SpecialInfo = 128,
		Connected = 256,
		Proceeding = 512,
		OnHold = 1024,
		Conferenced = 2048,
		OnHoldPendingConference = 4096,
		OnHoldPendingTransfer = 8192,
		Disconnected = 16384,
		Unknown = 32768
	}
}
