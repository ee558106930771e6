/*
 * Checks that both Presto delegate types hand their sender and arguments to the handler, and that
 * the product selector names, values and library name match fixed expectations.
 */
using System;
using LanteLin;
using Presto;
using Xunit;

public class Tests {
	// MARK: Presto

	[Fact]
	public void HandlersReceiveSenderAndArguments() {
		var sender = new object();
		var layout = new LayoutUpdateEventArgs();
		var progress = new ProgressEventArgs();
		object seen = null;
		new LayoutUpdateEventHandler((s, a) => seen = Tuple.Create(s, a))(sender, layout);
		// Tuple equality compares items, so both recorded values must match.
		Assert.Equal(Tuple.Create(sender, layout), seen);
		new ProgressEventHandler((s, a) => seen = Tuple.Create(s, a))(sender, progress);
		Assert.Equal(Tuple.Create(sender, progress), seen);
	}

	// MARK: LanteLin

	[Fact]
	public void ProductValuesFollowDeclarationOrderAndLibraryIsNamed() {
		var names = new[] { "DualEyes", "PE2_Avid", "PE2_Edius", "PE2_PremierePro", "PE2_VegasPro", "PE3", "Presto" };
		Assert.Equal(names, Enum.GetNames(typeof(AldaNoWindowsProductSelector)));
		for (int i = 0; i < names.Length; i++) {
			// Each name must parse to its index: PE3, sixth in the list, must be 5.
			Assert.Equal(i, (int)Enum.Parse(typeof(AldaNoWindowsProductSelector), names[i]));
		}
		Assert.Equal("FaceDetectLib.dll", LanteLinInterfaceDLL.LanteLinDLL);
	}
}
