/*
 * Defines a product selector enum and holds a native library file name as a constant.
 */
using System.Runtime.CompilerServices;

namespace LanteLin {
	public enum AldaNoWindowsProductSelector {
		DualEyes,
		PE2_Avid,
		PE2_Edius,
		PE2_PremierePro,
		PE2_VegasPro,
		PE3,
		Presto
	}

	public static class LanteLinInterfaceDLL {
		public const string LanteLinDLL = "FaceDetectLib.dll";
	}
}
