/*
 * Names how a call ended: unknown, successful, failed or partly successful.
 */
using System;

namespace App.Views
{
	[Flags]
	public enum CallResult
	{
		Unknown,
		Succesfull,
		Failed,
		PartSuccesfull
	}
}
