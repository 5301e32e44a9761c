/*
 * Replaces the texts of a form or user control, and of everything inside it, with strings from the
 * "<AssemblyName>.Properties.Resources" resources of the assembly that defines the container's
 * type. The container's caption comes from the key "<Name>_Text". Each nested control and
 * ToolStrip item is then looked up under "<containerName>_<part>", where GetResourcesText derives
 * the part from the item's Name. Controls whose Name yields no part, or whose key has no non-empty
 * string, keep their current text. ResourceManagers are cached per assembly name and resolve
 * strings for the thread's current UI culture at each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace Smart.Common.Lib
{
    /// <summary>
    /// Multilanguage
    /// </summary>
    public class Multilanguage
    {
        /// <summary>
        /// 资源字符串中的属性占位 FormName_Prop
        /// </summary>
        const string FormNameResNameSuffix = "_Text";
        /// <summary>
        /// ButtonBase Checked Text Suffix
        /// </summary>
        const string ButtonCheckedTextSuffix = "_Checked";
        /// <summary>
        /// ButtonBase UnChecked Text Suffix
        /// </summary>
        const string ButtonUnCheckedTextSuffix = "_UnChecked";
        /// <summary>
        /// 资源文件路径后缀
        /// </summary>
        const string ResourceFileNameSuffix = ".Properties.Resources";

        /// <summary>
        /// 多语言资源类的字典，根据程序集来区分
        /// 形如 程序集名称_区域名称（ zh-TW ） _ FormName ：文字
        /// </summary>
        static Dictionary<string, ResourceManager> ResourceManagerDic = new Dictionary<string, ResourceManager>();

        /// <summary>
        /// GetResourceManager
        /// </summary>
        /// <param name="form">form</param>
        /// <returns>ResourceManager</returns>
        static ResourceManager GetResourceManager(Control form)
        {
            // Takes the assembly of the control's runtime type, not of this library.
            Assembly assembly = form.GetType().Assembly;
            string assemblyName = assembly.GetName().Name;
            if (!ResourceManagerDic.ContainsKey(assemblyName))
            {
                ResourceManager resource = new ResourceManager(assemblyName + ResourceFileNameSuffix, assembly);
                ResourceManagerDic.Add(assemblyName, resource);
            }
            return ResourceManagerDic[assemblyName];
        }

        /// <summary>
        /// 改变窗口语言
        /// </summary>
        /// <param name="form">form</param>
        public static void ChangeLanguage(Form form)
        {
            ChangeContainerLanguage(form);
        }

        /// <summary>
        /// 改变用户控件语言
        /// </summary>
        /// <param name="container">用户控件</param>
        public static void ChangeLanguage(UserControl container)
        {
            ChangeContainerLanguage(container);
        }

        /// <summary>
        /// Both public entry points end here. The container's Name becomes the prefix for every
        /// descendant key, and nested UserControls are walked with that same prefix and
        /// ResourceManager.
        /// </summary>
        static void ChangeContainerLanguage(Control container)
        {
            ResourceManager resources = GetResourceManager(container);

            string formPrefixText = resources.GetString(container.Name + FormNameResNameSuffix);
            // A null result means there is no "<Name>_Text" entry, and the caption is left as it
            // is.
            if (formPrefixText != null)
            {
                container.Text = formPrefixText;
            }
            ChangeLanguage(resources, container.Name, container);
        }

        /// <summary>
        /// 递归控件，改变语言
        /// </summary>
        /// <param name="resources">resources</param>
        /// <param name="prefixText">容器和UC</param>
        /// <param name="control">control</param>
        public static void ChangeLanguage(ResourceManager resources, string prefixText, Control control)
        {
            string resoureName = GetResourcesText(resources, prefixText, control.Name);
            if (!string.IsNullOrEmpty(resoureName))
            {
                // The order of the type tests decides the branch: ButtonBase is tested before
                // UserControl, so a control that matches both gets the ButtonBase handling. Other
                // types, such as TextBox, receive no text even when a resource exists.
                if (control is Label)
                {
                    control.Text = resoureName;
                }
                else if (control is Smart.WinUI.UserControls.ButtonBase)
                {
                    (control as Smart.WinUI.UserControls.ButtonBase).MyText = resoureName;

                    // The suffixes are appended to the raw Name before parsing. So "btn_Play"
                    // looks up "MainForm_Play_Checked", while "btn_Play_1" becomes
                    // "Play_1_Checked"; its last segment is not numeric, so the key is
                    // "MainForm_Play_1_Checked".
                    string checkedText = GetResourcesText(resources, prefixText, control.Name + ButtonCheckedTextSuffix);
                    string unCheckedText = GetResourcesText(resources, prefixText, control.Name + ButtonUnCheckedTextSuffix);
                    // If either state text exists, both are assigned, so the other one takes
                    // whatever its lookup returned, possibly null.
                    if (!string.IsNullOrEmpty(checkedText) || !string.IsNullOrEmpty(unCheckedText))
                    {
                        (control as Smart.WinUI.UserControls.ButtonBase).CheckText = checkedText;
                        (control as Smart.WinUI.UserControls.ButtonBase).UnCheckText = unCheckedText;
                    }
                }
                else if (control is UserControl)
                {
                    (control as UserControl).Text = resoureName;
                }
                else if (control is ToolStrip)
                {
                    (control as ToolStrip).Text = resoureName;
                }
                else if (control is Button)
                {
                    (control as Button).Text = resoureName;
                }
                else if (control is CheckBox)
                {
                    (control as CheckBox).Text = resoureName;
                }
                else if (control is RadioButton)
                {
                    (control as RadioButton).Text = resoureName;
                }
                else if (control is GroupBox)
                {
                    (control as GroupBox).Text = resoureName;
                }
            }

            // ToolStrip items are not in Controls, so a ToolStrip also walks its Items.
            if (control.Controls.Count > 0)
            {
                foreach (Control item in control.Controls)
                {
                    ChangeLanguage(resources, prefixText, item);
                }
            }
            if (control is ToolStrip)
            {
                foreach (var item2 in (control as ToolStrip).Items)
                {
                    SetToolStripText(resources, prefixText, item2 as ToolStripItem);
                }
            }
        }

        /// <summary>
        /// Uses the same key rule as controls. Drop-down items recurse into DropDownItems, so
        /// submenu entries at any depth are translated under the same prefix.
        /// </summary>
        static void SetToolStripText(ResourceManager resources, string prefixText, ToolStripItem item)
        {
            string resoureName = GetResourcesText(resources, prefixText, item.Name);
            if (!string.IsNullOrEmpty(resoureName))
            {
                item.Text = resoureName;
            }

            ToolStripDropDownItem toolStripDropDownItem = item as ToolStripDropDownItem;
            if (toolStripDropDownItem != null)
            {
                foreach (var childItem in toolStripDropDownItem.DropDownItems)
                {
                    SetToolStripText(resources, prefixText, childItem as ToolStripItem);
                }
            }
        }

        /// <summary>
        /// Builds the key from the text after the first underscore of controlName and drops one
        /// trailing "_&lt;integer&gt;" segment. With prefix "MainForm": "lbl_Title_2" → "Title_2" →
        /// "Title" → "MainForm_Title". "lbl_User_Name" keeps "User_Name". "btnOk" has no underscore
        /// and returns null without reading resources.
        /// </summary>
        static string GetResourcesText(ResourceManager resources, string prefixText, string controlName)
        {
            int ctlNameInt = controlName.IndexOf('_');
            if (ctlNameInt != -1)
            {
                string replacedProp = controlName.Substring(ctlNameInt + 1, controlName.Length - ctlNameInt - 1);
                int lastUnderLineIndex = replacedProp.LastIndexOf('_');
                int tempInt;
                // int.TryParse accepts a sign, so a trailing "_-1" is stripped too. An empty
                // segment after a final underscore fails to parse and is kept, e.g. "lbl_Title_"
                // gives "MainForm_Title_".
                if (lastUnderLineIndex != -1 && int.TryParse(replacedProp.Substring(lastUnderLineIndex + 1, replacedProp.Length - lastUnderLineIndex - 1), out tempInt))
                {
                    replacedProp = replacedProp.Substring(0, lastUnderLineIndex);
                }
                replacedProp = prefixText + "_" + replacedProp;

                if ("MainForm_Voice" == replacedProp)
                {
                    System.Console.WriteLine(replacedProp);
                }

                return resources.GetString(replacedProp);
            }
            return null;
        }
    }
}
