namespace Smart.Basic.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Smart.Basic.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Error_ActionCfgSizeOutOfRange
        {
            get
            {
                return ResourceManager.GetString("Error_ActionCfgSizeOutOfRange", resourceCulture);
            }
        }

        internal static string Error_ActionCfgSizeOutOfRangeNoPreset
        {
            get
            {
                return ResourceManager.GetString("Error_ActionCfgSizeOutOfRangeNoPreset", resourceCulture);
            }
        }

        internal static string Error_PanelCfgSizeOutOfRange
        {
            get
            {
                return ResourceManager.GetString("Error_PanelCfgSizeOutOfRange", resourceCulture);
            }
        }

        internal static string MainForm_Dsp1RatioHigh
        {
            get
            {
                return ResourceManager.GetString("MainForm_Dsp1RatioHigh", resourceCulture);
            }
        }

        internal static string MessageBox_Tip
        {
            get
            {
                return ResourceManager.GetString("MessageBox_Tip", resourceCulture);
            }
        }

        internal static string MianForm_LoginFailed
        {
            get
            {
                return ResourceManager.GetString("MianForm_LoginFailed", resourceCulture);
            }
        }

        internal static string PanelPresetSetParam_Call
        {
            get
            {
                return ResourceManager.GetString("PanelPresetSetParam_Call", resourceCulture);
            }
        }

        internal static string PanelPresetSetParam_Load
        {
            get
            {
                return ResourceManager.GetString("PanelPresetSetParam_Load", resourceCulture);
            }
        }

        internal static string VertexCollectionManager_Error
        {
            get
            {
                return ResourceManager.GetString("VertexCollectionManager_Error", resourceCulture);
            }
        }
    }
}
