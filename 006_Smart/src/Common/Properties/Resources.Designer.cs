using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Smart.Common.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Smart.Common.Properties.Resources.resourceMan, null))
				{
					Smart.Common.Properties.Resources.resourceMan = new ResourceManager("Smart.Common.Properties.Resources", typeof(Smart.Common.Properties.Resources).Assembly);
				}
				return Smart.Common.Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Smart.Common.Properties.Resources.resourceCulture;
			}
			set
			{
				Smart.Common.Properties.Resources.resourceCulture = value;
			}
		}

		internal static Bitmap Button_Off
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Button_Off", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Button_On
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Button_On", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap CheckedBackPic
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("CheckedBackPic", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap ComboBox_Checked
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("ComboBox_Checked", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap ComboBox_Unchecked
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("ComboBox_Unchecked", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Knob_Big
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Knob_Big", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Knob_Big_BG
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Knob_Big_BG", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Lamp_Off
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Lamp_Off", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Lamp_On
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Lamp_On", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Lamp_Red
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Lamp_Red", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Level_Display_Bg
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Level_Display_Bg", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Level_DownToUp
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Level_DownToUp", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Level_UpToDown
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Level_UpToDown", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap LoopKnob
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("LoopKnob", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Phone_PbCheck_Back_
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Phone_PbCheck_Back_", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Phone_PbUnCheck_Back_
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Phone_PbUnCheck_Back_", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap PhoneBackGround
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("PhoneBackGround", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap pic_horizontal
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("pic_horizontal", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap pic_vertical
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("pic_vertical", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap play_ProcessBar_Down
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("play_ProcessBar_Down", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap play_ProcessBar_Fader
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("play_ProcessBar_Fader", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap play_ProcessBar_Up
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("play_ProcessBar_Up", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Progress_BackImage
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Progress_BackImage", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Progress_ForeImage
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Progress_ForeImage", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap RoundLevel_Display
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("RoundLevel_Display", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap RoundLevel_Display_BG
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("RoundLevel_Display_BG", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Textbox
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Textbox", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Track_Horizontal
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Track_Horizontal", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Track_HorizontalBtn
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Track_HorizontalBtn", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Track_Vertical
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Track_Vertical", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap Track_VerticalBtn
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("Track_VerticalBtn", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap UNCheckedBackPic
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("UNCheckedBackPic", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal static Bitmap UNEnabledBackPic
		{
			get
			{
				return (Bitmap)Smart.Common.Properties.Resources.ResourceManager.GetObject("UNEnabledBackPic", Smart.Common.Properties.Resources.resourceCulture);
			}
		}

		internal Resources()
		{
		}
	}
}
