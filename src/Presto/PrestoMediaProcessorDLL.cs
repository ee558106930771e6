/*
 * Declares entry points into a native library, plus data-free event argument classes and matching
 * handler delegates. The functions take paths as raw byte arrays and frame, slide and height
 * values as 32-bit integers. No state is kept on the managed side, so any ordering between calls
 * rests with the native library.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace Presto {
	// MARK: Presto Functions

	internal static class FeaturePtsDLL {
		/// <summary>
		/// Each byte array parameter is passed as a pointer to its first byte with nothing
		/// appended, so the caller chooses the text encoding and must include any terminator.
		/// </summary>
		[DllImport("FeaturePtsLib.dll")]
		public extern static int GenerateFeaturePts(
			[MarshalAs(UnmanagedType.LPArray)] byte[] image_path,
			[MarshalAs(UnmanagedType.I4)] int analysis_height
		);
		[DllImport("FeaturePtsLib.dll")]
		public extern static void SetVideoServerPath(
			[MarshalAs(UnmanagedType.LPArray)] byte[] exe_path
		);
		/// <summary>
		/// The bool result uses default marshalling, which reads a 4-byte Win32 BOOL from the
		/// native side.
		/// </summary>
		[DllImport("FeaturePtsLib.dll")]
		public extern static bool OpenVideoFile(
			[MarshalAs(UnmanagedType.LPArray)] byte[] frame_path
		);
		[DllImport("FeaturePtsLib.dll")]
		public extern static void CloseVideoFile();
		[DllImport("FeaturePtsLib.dll")]
		public extern static void ResetRegistrationModel();
		[DllImport("FeaturePtsLib.dll")]
		public extern static int TryRegisterFrame(
			[MarshalAs(UnmanagedType.I4)] int frame_index,
			[MarshalAs(UnmanagedType.I4)] int analysis_height,
			[MarshalAs(UnmanagedType.I4)] int first_slide_index,
			[MarshalAs(UnmanagedType.I4)] int search_length,
			[MarshalAs(UnmanagedType.LPArray)] byte[] image_path
		);
		[DllImport("FeaturePtsLib.dll")]
		public extern static void ClearSlides();
		[DllImport("FeaturePtsLib.dll")]
		public extern static int MatchFrameToSlide(
			[MarshalAs(UnmanagedType.I4)] int frame_index,
			[MarshalAs(UnmanagedType.I4)] int current_slide_index,
			[MarshalAs(UnmanagedType.I4)] int slide_index_window,
			[MarshalAs(UnmanagedType.I4)] int analysis_height
		);
	}

	// MARK: Event Arguments

	public class LayoutUpdateEventArgs : System.EventArgs {
	}

	/// <summary>
	/// Like the layout class, it carries no data, so subscribers learn only that the event fired.
	/// </summary>
	public class ProgressEventArgs : System.EventArgs {
	}

	public delegate void LayoutUpdateEventHandler(
		object sender,
		LayoutUpdateEventArgs args
	);

	public delegate void ProgressEventHandler(
		object sender,
		ProgressEventArgs args
	);
}
