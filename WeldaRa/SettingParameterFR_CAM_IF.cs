/*
 * Groups the image-inspection parameters for three cameras named IN, OL and OR as public members.
 * Most settings appear as three fields, one per camera, and the chart, optical-axis and colour
 * settings reuse the nested classes declared first. Each nested class builds all of its members in
 * its parameterless constructor, and every field has an initializer. A new instance therefore has
 * no null member at any depth, and a deserializer that constructs first, as XmlSerializer does,
 * leaves the built default in place for any element a file lacks.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
	public class SettingParameterFR_CAM_IF : SettingBaseTmp
	{
		/// <summary>
		/// An x/y pair of ExpInt values. The constructor creates both, so callers can read x and y
		/// without null checks.
		/// </summary>
		public class SettingPointStruct
		{
			public ExpInt x
			{ get; set; }
			public ExpInt y
			{ get; set; }

			public SettingPointStruct()
			{
				x = new ExpInt();
				y = new ExpInt();
			}
		}

		/// <summary>
		/// Reference values for a chart: four numbered points, one intersection point and two
		/// angles, all created by the constructor below. There is one instance per camera.
		/// </summary>
		public class SettingStandardChart
		{
			public SettingPointStruct Pattern_point_1
			{ get; set; }
			public SettingPointStruct Pattern_point_2
			{ get; set; }
			public SettingPointStruct Pattern_point_3
			{ get; set; }
			public SettingPointStruct Pattern_point_4
			{ get; set; }
			public SettingPointStruct Pattern_point_Intersection
			{ get; set; }
			public ExpDouble Pattern_theta_1
			{ get; set; }
			public ExpDouble Pattern_theta_2
			{ get; set; }

			public SettingStandardChart()
			{
				Pattern_point_1 = new SettingPointStruct();
				Pattern_point_2 = new SettingPointStruct();
				Pattern_point_3 = new SettingPointStruct();
				Pattern_point_4 = new SettingPointStruct();
				Pattern_point_Intersection = new SettingPointStruct();
				Pattern_theta_1 = new ExpDouble();
				Pattern_theta_2 = new ExpDouble();
			}
		}

		/// <summary>
		/// A lower and an upper bound, given as a point and an angle for each end. There are three
		/// instances, one per camera.
		/// </summary>
		public class SettingCheckOpticalAxisGapsThreshold
		{
			public SettingPointStruct point_min
			{ get; set; }
			public SettingPointStruct point_max
			{ get; set; }
			public ExpDouble theta_min
			{ get; set; }
			public ExpDouble theta_max
			{ get; set; }

			public SettingCheckOpticalAxisGapsThreshold()
			{
				point_min = new SettingPointStruct();
				point_max = new SettingPointStruct();
				theta_min = new ExpDouble();
				theta_max = new ExpDouble();
			}
		}

		/// <summary>
		/// Per-colour limits made of two points named for the left-top and right-bottom corners, an
		/// average hue as ExpDouble, and a minimum and maximum hue as ExpInt. There are nine
		/// instances: red, green and blue for each of the three cameras.
		/// </summary>
		public class SettingCheckColorThreshold
		{
			public SettingPointStruct ref_point_lefttop
			{ get; set; }
			public SettingPointStruct ref_point_rightbottom
			{ get; set; }
			public ExpDouble hue_ave
			{ get; set; }
			public ExpInt hue_min
			{ get; set; }
			public ExpInt hue_max
			{ get; set; }

			public SettingCheckColorThreshold()
			{
				ref_point_lefttop = new SettingPointStruct();
				ref_point_rightbottom = new SettingPointStruct();
				hue_ave = new ExpDouble();
				hue_min = new ExpInt();
				hue_max = new ExpInt();
			}
		}

		/// <summary>
		/// A single string with no per-camera copies, unlike the members that follow.
		/// </summary>
		public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();
		/// <summary>
		/// Each camera has two image paths, one for CHART and one for WHITE. The sequence settings
		/// have matching GetTestImageCHART and GetTestImageWHITE flags for each camera.
		/// </summary>
		public ExpString Inspection_Camera_IN_GetTestImage_CHART_Path = new ExpString();
		public ExpString Inspection_Camera_IN_GetTestImage_WHITE_Path = new ExpString();
		public ExpString Inspection_Camera_OL_GetTestImage_CHART_Path = new ExpString();
		public ExpString Inspection_Camera_OL_GetTestImage_WHITE_Path = new ExpString();
		public ExpString Inspection_Camera_OR_GetTestImage_CHART_Path = new ExpString();
		public ExpString Inspection_Camera_OR_GetTestImage_WHITE_Path = new ExpString();

		/// <summary>
		/// Each camera gets its own separately created instance, so editing one camera's points
		/// leaves the other two untouched.
		/// </summary>
		public SettingStandardChart Inspection_Camera_StandardChartSetting_IN = new SettingStandardChart();
		public SettingStandardChart Inspection_Camera_StandardChartSetting_OL = new SettingStandardChart();
		public SettingStandardChart Inspection_Camera_StandardChartSetting_OR = new SettingStandardChart();

		/// <summary>
		/// Bounds for the optical-axis check, one instance per camera, matching the per-camera
		/// CheckOpticalAxisGaps flags in the sequence settings.
		/// </summary>
		public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold = new SettingCheckOpticalAxisGapsThreshold();
		public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold = new SettingCheckOpticalAxisGapsThreshold();
		public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold = new SettingCheckOpticalAxisGapsThreshold();

		/// <summary>
		/// From here on, scalar settings come in blocks of three in the order IN, OL, OR. Adding a
		/// camera means adding one field to each block.
		/// </summary>
		public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercent = new ExpDouble();
		public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercent = new ExpDouble();
		public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercent = new ExpDouble();

		/// <summary>
		/// The resolution check has two settings per camera: this integer and the percentage above.
		/// </summary>
		public ExpInt Inspection_Camera_IN_CheckResolution_Binlevel = new ExpInt();
		public ExpInt Inspection_Camera_OL_CheckResolution_Binlevel = new ExpInt();
		public ExpInt Inspection_Camera_OR_CheckResolution_Binlevel = new ExpInt();

		/// <summary>
		/// The colour check has three threshold objects per camera, one for each of red, green and
		/// blue, while the sequence settings have only one CheckColor flag per camera.
		/// </summary>
		public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorRed_Threshold = new SettingCheckColorThreshold();
		public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
		public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorBlue_Threshold = new SettingCheckColorThreshold();

		public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorRed_Threshold = new SettingCheckColorThreshold();
		public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
		public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorBlue_Threshold = new SettingCheckColorThreshold();

		public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorRed_Threshold = new SettingCheckColorThreshold();
		public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
		public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorBlue_Threshold = new SettingCheckColorThreshold();

		/// <summary>
		/// The stain check takes nine settings per camera, mixing ExpInt counts and thresholds with
		/// ExpDouble gamma and area values.
		/// </summary>
		public ExpInt Inspection_Camera_IN_CheckStain_NGStainNum = new ExpInt();
		public ExpInt Inspection_Camera_OL_CheckStain_NGStainNum = new ExpInt();
		public ExpInt Inspection_Camera_OR_CheckStain_NGStainNum = new ExpInt();

		public ExpDouble Inspection_Camera_IN_CheckStain_SrcGamma = new ExpDouble();
		public ExpDouble Inspection_Camera_OL_CheckStain_SrcGamma = new ExpDouble();
		public ExpDouble Inspection_Camera_OR_CheckStain_SrcGamma = new ExpDouble();

		public ExpInt Inspection_Camera_IN_CheckStain_RaduisStepMaxCount = new ExpInt();
		public ExpInt Inspection_Camera_OL_CheckStain_RaduisStepMaxCount = new ExpInt();
		public ExpInt Inspection_Camera_OR_CheckStain_RaduisStepMaxCount = new ExpInt();

		public ExpDouble Inspection_Camera_IN_CheckStain_DestGamma = new ExpDouble();
		public ExpDouble Inspection_Camera_OL_CheckStain_DestGamma = new ExpDouble();
		public ExpDouble Inspection_Camera_OR_CheckStain_DestGamma = new ExpDouble();

		public ExpInt Inspection_Camera_IN_CheckStain_BlurSize = new ExpInt();
		public ExpInt Inspection_Camera_OL_CheckStain_BlurSize = new ExpInt();
		public ExpInt Inspection_Camera_OR_CheckStain_BlurSize = new ExpInt();

		public ExpDouble Inspection_Camera_IN_CheckStain_SkipAreaMin = new ExpDouble();
		public ExpDouble Inspection_Camera_OL_CheckStain_SkipAreaMin = new ExpDouble();
		public ExpDouble Inspection_Camera_OR_CheckStain_SkipAreaMin = new ExpDouble();

		public ExpInt Inspection_Camera_IN_CheckStain_InBoxCountThresh = new ExpInt();
		public ExpInt Inspection_Camera_OL_CheckStain_InBoxCountThresh = new ExpInt();
		public ExpInt Inspection_Camera_OR_CheckStain_InBoxCountThresh = new ExpInt();

		public ExpInt Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
		public ExpInt Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
		public ExpInt Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
	}
}
