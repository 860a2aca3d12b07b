// Plain stand-in for the share SDK, which can't be had here: nothing is posted, both texts go to standard output.
using System;

public static class EasySDK
{
	public static void CallShare(string text, string content)
	{
		Console.WriteLine("share: " + text);
		Console.WriteLine("share: " + content);
	}
}
