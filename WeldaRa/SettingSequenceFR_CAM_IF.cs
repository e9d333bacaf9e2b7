/*
 * Holds the on/off switch for each step of the FR_CAM_IF inspection sequence, plus a test mode
 * string that starts as "QC". The camera steps repeat the same seven flags for IN, OL and OR,
 * matching the per-camera parameters in SettingParameterFR_CAM_IF.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
	public class SettingSequenceFR_CAM_IF : SettingBaseTmp
	{
		/// <summary>
		/// This is a struct field, so every flag starts false and Sequence.Flag = true writes in
		/// place. A copy assigned to a local variable does not change these settings.
		/// </summary>
		public SettingSequenceStruct Sequence;

		public ExpString testMode
			= new ExpString("QC");

		/// <summary>
		/// The result steps are declared around the camera groups, four before and two after. Each
		/// camera group runs from image capture through the checks to DeleteTestImage.
		/// </summary>
		public struct SettingSequenceStruct
		{
			// 検査結果情報
			public bool Inspection_Result_ScanSerialNumber
			{ get; set; }
			public bool Inspection_Result_CheckDUTConnection
			{ get; set; }
			public bool Inspection_Result_WriteSerialNumber
			{ get; set; }
			public bool Inspection_Result_WriteInspectionLogStart
			{ get; set; }

			public bool Inspection_Camera_IN_GetTestImageCHART
			{ get; set; }
			public bool Inspection_Camera_IN_CheckOpticalAxisGaps
			{ get; set; }
			public bool Inspection_Camera_IN_CheckResolution
			{ get; set; }
			public bool Inspection_Camera_IN_CheckColor
			{ get; set; }
			public bool Inspection_Camera_IN_GetTestImageWHITE
			{ get; set; }
			public bool Inspection_Camera_IN_CheckStain
			{ get; set; }
			public bool Inspection_Camera_IN_DeleteTestImage
			{ get; set; }

			public bool Inspection_Camera_OL_GetTestImageCHART
			{ get; set; }
			public bool Inspection_Camera_OL_CheckOpticalAxisGaps
			{ get; set; }
			public bool Inspection_Camera_OL_CheckResolution
			{ get; set; }
			public bool Inspection_Camera_OL_CheckColor
			{ get; set; }
			public bool Inspection_Camera_OL_GetTestImageWHITE
			{ get; set; }
			public bool Inspection_Camera_OL_CheckStain
			{ get; set; }
			public bool Inspection_Camera_OL_DeleteTestImage
			{ get; set; }

			public bool Inspection_Camera_OR_GetTestImageCHART
			{ get; set; }
			public bool Inspection_Camera_OR_CheckOpticalAxisGaps
			{ get; set; }
			public bool Inspection_Camera_OR_CheckResolution
			{ get; set; }
			public bool Inspection_Camera_OR_CheckColor
			{ get; set; }
			public bool Inspection_Camera_OR_GetTestImageWHITE
			{ get; set; }
			public bool Inspection_Camera_OR_CheckStain
			{ get; set; }
			public bool Inspection_Camera_OR_DeleteTestImage
			{ get; set; }

			public bool Inspection_Result_VisualInspect
			{ get; set; }
			public bool Inspection_Result_WriteInspectionLogOKNG
			{ get; set; }
		}
	}
}
