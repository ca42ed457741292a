/*
 * Carries a fixed message stating the scanner is detached or unclaimed.
 */
using System;

namespace MotoSDL
{
	public class ScannerInvalidException : Exception
	{
		public ScannerInvalidException() :
			base("This scanner instance is either no longer attached or has not been claimed")
		{

		}
	}
}
