namespace Smart.WinUI.Properties {
    using System;


    /// <summary>
    ///   The head of the strongly typed resource class (ResourceManager, Culture) and the entries
    ///   before ComboBox_Checked; the other entries are in Resources*.Designer.cs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Smart.WinUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AGCView_Attack {
            get {
                return ResourceManager.GetString("AGCView_Attack", resourceCulture);
            }
        }

        internal static string AGCView_ByPass {
            get {
                return ResourceManager.GetString("AGCView_ByPass", resourceCulture);
            }
        }

        internal static string AGCView_Decay {
            get {
                return ResourceManager.GetString("AGCView_Decay", resourceCulture);
            }
        }

        internal static string AGCView_Ratio {
            get {
                return ResourceManager.GetString("AGCView_Ratio", resourceCulture);
            }
        }

        internal static string AGCView_ResetAll {
            get {
                return ResourceManager.GetString("AGCView_ResetAll", resourceCulture);
            }
        }

        internal static string AGCView_TargetLevel {
            get {
                return ResourceManager.GetString("AGCView_TargetLevel", resourceCulture);
            }
        }

        internal static string AGCView_Text {
            get {
                return ResourceManager.GetString("AGCView_Text", resourceCulture);
            }
        }

        internal static string AGCView_ThresHold {
            get {
                return ResourceManager.GetString("AGCView_ThresHold", resourceCulture);
            }
        }

        internal static string AllMixerView_AEC {
            get {
                return ResourceManager.GetString("AllMixerView_AEC", resourceCulture);
            }
        }

        internal static string AllMixerView_AFC {
            get {
                return ResourceManager.GetString("AllMixerView_AFC", resourceCulture);
            }
        }

        internal static string AllMixerView_ANS {
            get {
                return ResourceManager.GetString("AllMixerView_ANS", resourceCulture);
            }
        }

        internal static string AllMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("AllMixerView_AutoMixer", resourceCulture);
            }
        }

        internal static string AllMixerView_Ducker {
            get {
                return ResourceManager.GetString("AllMixerView_Ducker", resourceCulture);
            }
        }

        internal static string AllMixerView_GateAutoMixer {
            get {
                return ResourceManager.GetString("AllMixerView_GateAutoMixer", resourceCulture);
            }
        }

        internal static string AllMixerView_SPL {
            get {
                return ResourceManager.GetString("AllMixerView_SPL", resourceCulture);
            }
        }

        internal static string AutoMixerView_AutoMix {
            get {
                return ResourceManager.GetString("AutoMixerView_AutoMix", resourceCulture);
            }
        }

        internal static string AutoMixerView_Mute {
            get {
                return ResourceManager.GetString("AutoMixerView_Mute", resourceCulture);
            }
        }

        internal static string AutoMixerView_TitleStr {
            get {
                return ResourceManager.GetString("AutoMixerView_TitleStr", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap AVA_Level_Dispaly_Bg_Chan {
            get {
                object obj = ResourceManager.GetObject("AVA_Level_Dispaly_Bg_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AVA_Level_Dispaly_Chan {
            get {
                object obj = ResourceManager.GetObject("AVA_Level_Dispaly_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_ByPass_Off {
            get {
                object obj = ResourceManager.GetObject("Button_ByPass_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_ByPass_On {
            get {
                object obj = ResourceManager.GetObject("Button_ByPass_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_ChanLeft_Off {
            get {
                object obj = ResourceManager.GetObject("Button_ChanLeft_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_ChanLeft_On {
            get {
                object obj = ResourceManager.GetObject("Button_ChanLeft_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_ChanRight_Off {
            get {
                object obj = ResourceManager.GetObject("Button_ChanRight_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_ChanRight_On {
            get {
                object obj = ResourceManager.GetObject("Button_ChanRight_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Invert_On {
            get {
                object obj = ResourceManager.GetObject("Button_Invert_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_MatrixMixer_Off {
            get {
                object obj = ResourceManager.GetObject("Button_MatrixMixer_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Menu_Off {
            get {
                object obj = ResourceManager.GetObject("Button_Menu_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Menu_OffByRing {
            get {
                object obj = ResourceManager.GetObject("Button_Menu_OffByRing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Menu_On {
            get {
                object obj = ResourceManager.GetObject("Button_Menu_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Mute_On {
            get {
                object obj = ResourceManager.GetObject("Button_Mute_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PageLeft_Off {
            get {
                object obj = ResourceManager.GetObject("Button_PageLeft_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PageLeft_UnCheck {
            get {
                object obj = ResourceManager.GetObject("Button_PageLeft_UnCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PageLeft_UnEnable {
            get {
                object obj = ResourceManager.GetObject("Button_PageLeft_UnEnable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PageRight_Off {
            get {
                object obj = ResourceManager.GetObject("Button_PageRight_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PageRight_UnEnable {
            get {
                object obj = ResourceManager.GetObject("Button_PageRight_UnEnable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PageRight_UnEnCheck {
            get {
                object obj = ResourceManager.GetObject("Button_PageRight_UnEnCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_PartLeft_Off {
            get {
                object obj = ResourceManager.GetObject("Button_PartLeft_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Pink_On {
            get {
                object obj = ResourceManager.GetObject("Button_Pink_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Reset_On {
            get {
                object obj = ResourceManager.GetObject("Button_Reset_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_White_On {
            get {
                object obj = ResourceManager.GetObject("Button_White_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ChanSpeechControl_Auto {
            get {
                return ResourceManager.GetString("ChanSpeechControl_Auto", resourceCulture);
            }
        }

        internal static string ChanSpeechControl_PR {
            get {
                return ResourceManager.GetString("ChanSpeechControl_PR", resourceCulture);
            }
        }
    }
}
