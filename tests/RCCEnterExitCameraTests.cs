/*
 * Runs Program.Main on space-separated Message:Name events and checks the captured console text,
 * both the GUI labels and the flag lines, against a regex.
 */
using System;
using System.IO;
using Xunit;

public class RCCEnterExitCameraTests {

	[Theory]
	[InlineData ("OnCollisionEnter:Player OnCollisionEnter:Enemy OnCollisionEnter:Wall", "^(Press ''E'' key to Use\n.*\n){2}.*Wall .*\n$")]
	[InlineData ("OnCollisionEnter:VanPick1", "isVanPick=True isDeliever=False")]
	[InlineData ("OnCollisionEnter:Robber", "isVanPick=False isDeliever=True")]
	[InlineData ("OnTriggerStay:bomb OnTriggerExit:bomb", "bombFlag=True BombButton=True .*\n.*bombFlag=False BombButton=False")]
	[InlineData ("OnTriggerStay:save OnTriggerExit:save", "^In Save\n.*saveflag=False\nOut Save\n.*saveflag=True\n$")]
	public void Job (string events, string pattern) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (events.Split (' '));
		// An unanchored pattern may match anywhere in the output; the first and last cases use ^
		// and $ to pin the whole output.
		Assert.Matches (pattern, output.ToString ());
	}
}
