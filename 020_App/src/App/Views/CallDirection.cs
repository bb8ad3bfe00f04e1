/*
 * Names the two directions a call can take: incoming or outgoing.
 */
using System;

namespace App.Views
{
	[Flags]
	public enum CallDirection
	{
		Incoming,
		Outgoing
	}
}
