/*
 * Builds a fixed set of WinForms context menus for channel, group, DCA, detail-source and mixer
 * views, and runs the actions their items trigger. The static constructor creates each menu once,
 * and ShowOrHide rebuilds the channel Show and Hide submenus from the module's channel counts.
 * GetContextMenu picks the menu for a right-clicked view and updates item visibility and
 * Copy/Paste enablement from SelectedBinding.SelectedList before returning it. Items carry a Tag
 * (group ID, channel slot or sub-view position) and a Name used as a lookup key. The group, DCA
 * and Show/Hide handlers read that Tag and apply the change to the selected views, while
 * InputCount and OutputCount are set when a menu is prepared and read later by Hide_Click.
 */
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.Common.UserControls;
using Smart.WinUI.Configuration;
using Smart.WinUI.Lib;
using Smart.WinUI.View;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// All members are static, so every view shares the same menu instances, and item visibility
    /// and enablement carry over from one right-click to the next until GetContextMenu sets them
    /// again.
    /// </summary>
    public class ContextMenuService
    {
        #region Property

        /// <summary>
        /// 前面板输入源，输出目标右键菜单.
        /// </summary>
        public static ContextMenuStrip InputViewMenu { get; private set; }

        /// <summary>
        /// 后面板输入源，输出目标右键菜单.
        /// </summary>
        public static ContextMenuStrip OutputViewMenu { get; private set; }

        /// <summary>
        /// 输入组合右键菜单.
        /// </summary>
        public static ContextMenuStrip InputGroupViewMenu { get; private set; }

        /// <summary>
        /// 输出组合右键菜单.
        /// </summary>
        public static ContextMenuStrip OutputGroupViewMenu { get; private set; }

        /// <summary>
        /// 输入DCA右键菜单.
        /// </summary>
        public static ContextMenuStrip InputDCAViewMenu { get; private set; }

        /// <summary>
        /// 输出DCA右键菜单.
        /// </summary>
        public static ContextMenuStrip OutputDCAViewMenu { get; private set; }

        /// <summary>
        /// 输入源对话框右键菜单.
        /// </summary>
        public static ContextMenuStrip DetailViewMenu { get; private set; }

        /// <summary>
        /// 输入源对话框右键菜单.
        /// </summary>
        public static ContextMenuStrip InputSourceViewMenu { get; private set; }

        /// <summary>
        /// 输出源对话框右键菜单.
        /// </summary>
        public static ContextMenuStrip OutputSourceViewMenu { get; private set; }

        /// <summary>
        /// Ａｌｌ输入输出_矩阵功能右键菜单.
        /// </summary>
        public static ContextMenuStrip AllMixerViewMenu { get; private set; }

        /// <summary>
        /// 数字口Ａｌｌ输入输出_矩阵功能右键菜单.
        /// </summary>
        public static ContextMenuStrip DAllMixerViewMenu { get; private set; }

        /// <summary>
        /// Matrix按钮右键菜单.
        /// </summary>
        public static ContextMenuStrip MixerMatrixViewMenu { get; private set; }

        /// <summary>
        /// 数字口Ａｌｌ输入输出_矩阵功能右键菜单.
        /// </summary>
        public static ContextMenuStrip DChanViewMenu { get; private set; }
        #endregion

        #region Menu Item Clicked Event

        /// <summary>
        /// Raised only by the Gain item of DAllMixerViewMenu, with the clicked menu item as sender;
        /// when no handler is attached the click does nothing.
        /// </summary>
        public static event EventHandler RightMouseDown;
        #endregion

        #region Private Members

        /// <summary>
        /// Number of visible plain channel IDs found the last time SetMenuEnabled handled an
        /// InputView. Hide_Click reads it to refuse hiding when only one channel is left; it starts
        /// at 0, so input hiding is refused until a menu has been prepared.
        /// </summary>
        private static int InputCount = 0;
        /// <summary>
        /// Output counterpart of InputCount, set when SetMenuEnabled handles an OutputView and read
        /// by Hide_Click in the same way.
        /// </summary>
        private static int OutputCount = 0;
        /// <summary>
        /// Names of the sub-views a detail view currently shows, as returned by GetViewCout;
        /// refilled each time a source view's menu is prepared.
        /// </summary>
        private static List<string> ViewNameList = null;
        /// <summary>
        /// Each name is matched against GetViewCout results and against the cases in SetVisible.
        /// The order here is not the menu order; SetVisible maps each name to its position
        /// (InputSourceView 0, ExpanderView 1, EQView 2, CompressView 3, AGCView 4).
        /// </summary>
        private static List<string> InputSourceViewList = new List<string> { "InputSourceView", "EQView", "ExpanderView", "AGCView", "CompressView" };
        /// <summary>
        /// Output counterpart: SetVisible maps VoiceBoxManagerView1 to position 0 and
        /// LimiterNewView to position 1 of the output source submenus.
        /// </summary>
        private static List<string> OutSourceViewList = new List<string> { "VoiceBoxManagerView1", "LimiterNewView" };

        #endregion

        #region Constructor
        /// <summary>
        /// Re-reads resource strings into top-level items found by Name. Items[name] yields null
        /// for a missing key, so every Name used here must exist, including the Show and Hide items
        /// that ShowOrHide appends to InputViewMenu and OutputViewMenu. Channel sub-items get fresh
        /// captions on the next ShowOrHide, and source sub-items get theirs from SetItemVisible
        /// when the menu is next prepared.
        /// </summary>
        public static void ChangeLanguage()
        {
            //前面板输入源，输出目标右键菜单
            InputViewMenu.Items["AddToInputGroup"].Text = Properties.Resources.ContextMenuService_AddToInputGroup;
            InputViewMenu.Items["AddToInputDCA"].Text = Properties.Resources.ContextMenuService_AddToInputDCA;
            InputViewMenu.Items["DelToInputGroup"].Text = Properties.Resources.ContextMenuService_DeleteFromGroup;
            InputViewMenu.Items["DelToInputDCA"].Text = Properties.Resources.ContextMenuService_DeleteFromDCA;
            InputViewMenu.Items["Show"].Text = Properties.Resources.ContextMenuService_Show;
            InputViewMenu.Items["Hide"].Text = Properties.Resources.ContextMenuService_Hide;
            InputViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            InputViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;

            // The output add items get the Output resource strings here, while both delete items
            // reuse the shared DeleteFromGroup and DeleteFromDCA captions also used by the input
            // menu.
            OutputViewMenu.Items["AddToOutputGroup"].Text = Properties.Resources.ContextMenuService_AddToOutputGroup;
            OutputViewMenu.Items["AddToOutputDCA"].Text = Properties.Resources.ContextMenuService_AddToOutputDCA;
            OutputViewMenu.Items["DelFromOutputGroup"].Text = Properties.Resources.ContextMenuService_DeleteFromGroup;
            OutputViewMenu.Items["DelFromOutputDCA"].Text = Properties.Resources.ContextMenuService_DeleteFromDCA;
            OutputViewMenu.Items["Show"].Text = Properties.Resources.ContextMenuService_Show;
            OutputViewMenu.Items["Hide"].Text = Properties.Resources.ContextMenuService_Hide;
            OutputViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            OutputViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;

            // Group and DCA view menus each hold only Copy, Paste and Delete, so the same three
            // keys are refreshed for all four of them.
            InputGroupViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            InputGroupViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            InputGroupViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            OutputGroupViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            OutputGroupViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            OutputGroupViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            InputDCAViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            InputDCAViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            InputDCAViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            OutputDCAViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            OutputDCAViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            OutputDCAViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            // The detail menu holds only Copy and Paste; it has no Show or Hide items to rename.
            DetailViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            DetailViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;

            // Only the top-level Show and Hide captions change here; the five or two sub-item
            // captions are reset by SetItemVisible each time the source menu is prepared.
            InputSourceViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            InputSourceViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            InputSourceViewMenu.Items["Show"].Text = Properties.Resources.ContextMenuService_Show;
            InputSourceViewMenu.Items["Hide"].Text = Properties.Resources.ContextMenuService_Hide;

            OutputSourceViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            OutputSourceViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            OutputSourceViewMenu.Items["Show"].Text = Properties.Resources.ContextMenuService_Show;
            OutputSourceViewMenu.Items["Hide"].Text = Properties.Resources.ContextMenuService_Hide;

            AllMixerViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            AllMixerViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            AllMixerViewMenu.Items["Gain"].Text = Properties.Resources.MainForm_Gain;

            DAllMixerViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            DAllMixerViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            DAllMixerViewMenu.Items["Gain"].Text = Properties.Resources.MainForm_Gain;

            // The matrix menu has no Copy or Paste item, so only its three selection commands are
            // renamed.
            MixerMatrixViewMenu.Items["SelectAll"].Text = Properties.Resources.DanteMixerView_SelectAll;
            MixerMatrixViewMenu.Items["ClearAll"].Text = Properties.Resources.DanteMixerView_ClearAll;
            MixerMatrixViewMenu.Items["Invert"].Text = Properties.Resources.DanteMixerView_Invert;

            // DChanViewMenu has a single Gain item.
            DChanViewMenu.Items["Gain"].Text = Properties.Resources.MainForm_Gain;
        }
        /// <summary>
        /// Runs once, before the first use of any member, so the menus exist before ChangeLanguage
        /// or GetContextMenu touch them. InputViewMenu and OutputViewMenu get add-group, add-DCA,
        /// delete-group, delete-DCA, Copy and Paste in that order; the ShowOrHide call at the end
        /// appends Show and Hide after them.
        /// </summary>
        static ContextMenuService()
        {
            //前面板输入源，输出目标右键菜单
            InputViewMenu = new ContextMenuStrip();
            // Four group sub-items captioned 1 to 4, with Tag and Name 34 to 37.
            // SetChanOfGroupValue looks for the input view whose GroupID equals the Tag, and
            // SetMenuEnabled finds the sub-items by these Names in a 34..37 loop, so the three
            // places must use the same numbers.
            var inGropuMenuItems = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                inGropuMenuItems[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(InputGroupadd_Click))
                {
                    Tag = i + 34,
                    Name = (i + 34).ToString()
                };
            }
            // Passing the array makes these the drop-down children of the top-level item; the
            // top-level Tag is a ViewType, while the children's Tags are ints.
            var inGropuMenuAdd = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToInputGroup,
                null, inGropuMenuItems) { Name = "AddToInputGroup", Tag = ViewType.InputGroup };
            InputViewMenu.Items.Add(inGropuMenuAdd);

            // DCA sub-items take the four IDs after the group range: 34 + 4 + i, so i = 0 gives 38
            // and i = 3 gives 41, the range SetMenuEnabled loops over for DCAs.
            var inDCAMenuItems = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                inDCAMenuItems[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(InputDCAadd_Click))
                {
                    Tag = i + 34 + 4,
                    Name = (i + 34 + 4).ToString()
                };
            }
            var inGropuMenu_DCAAdd = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToInputDCA,
                null, inDCAMenuItems) { Name = "AddToInputDCA", Tag = ViewType.InputDCA };
            InputViewMenu.Items.Add(inGropuMenu_DCAAdd);

            // Delete sub-items reuse the add Tags and Names, so one group ID has exactly one add
            // and one delete item, and SetMenuEnabled shows one of the pair depending on
            // membership.
            var inGropuMenuItems1 = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                inGropuMenuItems1[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(InputGroupdel_Click))
                {
                    Tag = i + 34,
                    Name = (i + 34).ToString()
                };
            }
            var inGropuMenu1 = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromGroup,
                null, inGropuMenuItems1) { Name = "DelToInputGroup", Tag = ViewType.InputGroup };
            InputViewMenu.Items.Add(inGropuMenu1);

            // Delete-DCA sub-items mirror the add-DCA IDs 38 to 41 and call the handler that
            // clears membership instead of setting it.
            var inDCAMenuItems1 = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                inDCAMenuItems1[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(InputDCAdel_Click))
                {
                    Tag = i + 34 + 4,
                    Name = (i + 34 + 4).ToString()
                };
            }
            var inGropuMenu1_DCADel = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromDCA,
                null, inDCAMenuItems1) { Name = "DelToInputDCA", Tag = ViewType.InputDCA };
            InputViewMenu.Items.Add(inGropuMenu1_DCADel);

            // Copy and Paste have no Tag; their handlers call ClipboardOperate directly, and
            // GetContextMenu sets their Enabled state on each open.
            InputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            InputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });

            // Output group sub-items start at ID 29 and DCA ones at 33. Before looking them up,
            // SetMenuEnabled retags them through ModifyItemGroupName and ModifyItemDCAName, so the
            // IDs actually used depend on the output channel count.
            OutputViewMenu = new ContextMenuStrip();
            var groupMenuItems = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                groupMenuItems[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(OutputGroupadd_Click))
                {
                    Tag = i + 29,
                    Name = (i + 29).ToString()
                };
            }
            // Created with the input add-group caption; ChangeLanguage later assigns the output
            // add-group resource to this item.
            var groupMenuAdd = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToInputGroup,
                null, groupMenuItems) { Name = "AddToOutputGroup", Tag = ViewType.OutputGroup };
            OutputViewMenu.Items.Add(groupMenuAdd);

            var dcaMenuItems = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                // 29 + 4 + i gives IDs 33 to 36 at build time, four past the group IDs, matching
                // the node + 4 offset in SetMenuEnabled.
                dcaMenuItems[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(OutputDCAadd_Click))
                {
                    Tag = i + 29 + 4,
                    Name = (i + 29 + 4).ToString()
                };
            }
            // Created with the input add-DCA caption; ChangeLanguage later assigns the output
            // add-DCA resource string.
            var dcaMenuAdd = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToInputDCA,
                null, dcaMenuItems) { Name = "AddToOutputDCA", Tag = ViewType.OutputDCA };
            OutputViewMenu.Items.Add(dcaMenuAdd);

            var groupMenuItems1 = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                // Delete-group sub-items share the add-group IDs so each output group has one add
                // and one delete entry.
                groupMenuItems1[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(OutputGroupdel_Click))
                {
                    Tag = i + 29,
                    Name = (i + 29).ToString()
                };
            }
            var groupMenu1 = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromGroup,
                null, groupMenuItems1) { Name = "DelFromOutputGroup", Tag = ViewType.OutputGroup };
            OutputViewMenu.Items.Add(groupMenu1);

            var dcaMenuItems1 = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                // Delete-DCA sub-items share the add-DCA IDs for the same pairing.
                dcaMenuItems1[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    new EventHandler(OutputDCAdel_Click))
                {
                    Tag = i + 29 + 4,
                    Name = (i + 29 + 4).ToString()
                };
            }
            var dcaMenu1 = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromDCA,
                null, dcaMenuItems1) { Name = "DelFromOutputDCA", Tag = ViewType.OutputDCA };
            OutputViewMenu.Items.Add(dcaMenu1);

            OutputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            OutputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });

            // Delete on a group menu acts on the selected group views themselves:
            // InputGroupDel_Click clears all their members and resets their gain.
            InputGroupViewMenu = new ContextMenuStrip();
            InputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            InputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            InputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete,
                null, new EventHandler(InputGroupDel_Click)) { Name = "Delete" });

            // Output group menu; its Delete runs OutputGroupDel_Click, which clears output
            // memberships and returns to the output detail selection.
            OutputGroupViewMenu = new ContextMenuStrip();
            OutputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            OutputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            OutputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete,
                null, new EventHandler(OutputGroupDel_Click)) { Name = "Delete" });

            // Input DCA menu; its Delete runs InputDCADel_Click.
            InputDCAViewMenu = new ContextMenuStrip();
            InputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            InputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            InputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete,
                null, new EventHandler(InputDCADel_Click)) { Name = "Delete" });

            // Output DCA menu; its Delete runs OutputDCADel_Click.
            OutputDCAViewMenu = new ContextMenuStrip();
            OutputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            OutputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            OutputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete,
                null, new EventHandler(OutputDCADel_Click)) { Name = "Delete" });

            // Returned by GetContextMenu when the selection is all of type InputDetail.
            DetailViewMenu = new ContextMenuStrip();
            DetailViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            DetailViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });

            // Source menus start with Copy and Paste; Show and Hide with per-sub-view children are
            // added below.
            InputSourceViewMenu = new ContextMenuStrip();
            InputSourceViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            InputSourceViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            OutputSourceViewMenu = new ContextMenuStrip();
            OutputSourceViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            OutputSourceViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            // Five input source sub-items built through CreateItem, so Tag and Name equal the
            // position. Positions 0 to 4 are input source, expander, EQ, compressor and AGC, which
            // SetVisible depends on.
            var inSourceMenuItems = new ToolStripItem[5];
            for (int i = 0; i < 5; i++)
            {
                // The switch only picks the caption for each position; the handler is the same for
                // all five.
                switch (i)
                {
                    case 0:
                        CreateItem(inSourceMenuItems, i, Properties.Resources.InputSourceView_Text,
                            new EventHandler(InputSourceShow_Click));
                        break;
                    case 1:
                        CreateItem(inSourceMenuItems, i, Properties.Resources.ExpanderView_Text,
                            new EventHandler(InputSourceShow_Click));
                        break;
                    case 2:
                        CreateItem(inSourceMenuItems, i, Properties.Resources.EQView_Text,
                            new EventHandler(InputSourceShow_Click));
                        break;
                    case 3:
                        CreateItem(inSourceMenuItems, i, Properties.Resources.CompressView_Text,
                            new EventHandler(InputSourceShow_Click));
                        break;
                    case 4:
                        CreateItem(inSourceMenuItems, i, Properties.Resources.AGCView_Text,
                            new EventHandler(InputSourceShow_Click));
                        break;
                }

            }
            // The top-level Show item holds the five sub-items, and its Tag records that this
            // submenu belongs to input source views.
            var inSourceMenuShow = new uToolStripMenuItem(Properties
                .Resources.ContextMenuService_Show, null, inSourceMenuItems) { Name = "Show", Tag = ViewType.InputSource };
            InputSourceViewMenu.Items.Add(inSourceMenuShow);
            // Two output source sub-items at positions 0 and 1. OutputSourceShow_Click and
            // OutputSourceHide_Click add 1 to the Tag before passing it on, so the detail view
            // receives 1 or 2.
            var outSourceMenuItems = new ToolStripItem[2];
            for (int i = 0; i < 2; i++)
            {
                switch (i)
                {
                    case 0:
                        CreateItem(outSourceMenuItems, i, Properties.Resources.VoiceBoxManagerView1_Text,
                            new EventHandler(OutputSourceShow_Click));
                        break;
                    case 1:
                        CreateItem(outSourceMenuItems, i, Properties.Resources.LimiterView_Text,
                            new EventHandler(OutputSourceShow_Click));
                        break;
                }

            }
            var outSourceMenuShow = new uToolStripMenuItem(Properties
                .Resources.ContextMenuService_Show, null, outSourceMenuItems) { Name = "Show", Tag = ViewType.OutputSource };
            OutputSourceViewMenu.Items.Add(outSourceMenuShow);
            // Hide sub-items repeat the Show positions so SetItemVisible can toggle the same index
            // in both submenus and keep exactly one of each pair visible.
            var inSourceMenuItems1 = new ToolStripItem[5];
            for (int i = 0; i < 5; i++)
            {
                switch (i)
                {
                    case 0:
                        CreateItem(inSourceMenuItems1, i, Properties.Resources.InputSourceView_Text,
                            new EventHandler(InputSourceHide_Click));
                        break;
                    case 1:
                        CreateItem(inSourceMenuItems1, i, Properties.Resources.ExpanderView_Text,
                            new EventHandler(InputSourceHide_Click));
                        break;
                    case 2:
                        CreateItem(inSourceMenuItems1, i, Properties.Resources.EQView_Text,
                            new EventHandler(InputSourceHide_Click));
                        break;
                    case 3:
                        CreateItem(inSourceMenuItems1, i, Properties.Resources.CompressView_Text,
                            new EventHandler(InputSourceHide_Click));
                        break;
                    case 4:
                        CreateItem(inSourceMenuItems1, i, Properties.Resources.AGCView_Text,
                            new EventHandler(InputSourceHide_Click));
                        break;
                }
            }
            // Added after Show, so InputSourceViewMenu holds Copy, Paste, Show and Hide.
            var inSourceMenuHide = new uToolStripMenuItem(Properties
                .Resources.ContextMenuService_Hide, null, inSourceMenuItems1) { Name = "Hide", Tag = ViewType.InputSource };
            InputSourceViewMenu.Items.Add(inSourceMenuHide);
            // Output Hide sub-items mirror the two Show positions.
            var outSourceMenuItems1 = new ToolStripItem[2];
            for (int i = 0; i < 2; i++)
            {
                switch (i)
                {
                    case 0:
                        CreateItem(outSourceMenuItems1, i, Properties.Resources.VoiceBoxManagerView1_Text,
                            new EventHandler(OutputSourceHide_Click));
                        break;
                    case 1:
                        CreateItem(outSourceMenuItems1, i, Properties.Resources.LimiterView_Text,
                            new EventHandler(OutputSourceHide_Click));
                        break;
                }
            }
            var outSourceMenuHide = new uToolStripMenuItem(Properties
                .Resources.ContextMenuService_Hide, null, outSourceMenuItems1) { Name = "Hide", Tag = ViewType.OutputSource };
            OutputSourceViewMenu.Items.Add(outSourceMenuHide);

            // Gain here calls AllMixerView.Gain_Click, while the otherwise identical digital mixer
            // menu raises RightMouseDown.
            AllMixerViewMenu = new ContextMenuStrip();
            AllMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            AllMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            AllMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Gain,
                null, new EventHandler(Gain_Click)) { Name = "Gain" });

            // Same three items as AllMixerViewMenu, but Gain is routed to DGain_Click.
            DAllMixerViewMenu = new ContextMenuStrip();
            DAllMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy,
                null, new EventHandler(Copy_Click)) { Name = "Copy" });
            DAllMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste,
                null, new EventHandler(Paste_Click)) { Name = "Paste" });
            DAllMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Gain,
                null, new EventHandler(DGain_Click)) { Name = "Gain" });


            // These items act on MatrixMixerView through static calls and do not read the
            // selection.
            MixerMatrixViewMenu = new ContextMenuStrip();
            MixerMatrixViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.DanteMixerView_SelectAll, null,
                new EventHandler(SelectAll_Click))
            { Name = "SelectAll" });

            MixerMatrixViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.DanteMixerView_ClearAll, null,
                new EventHandler(ClearAll_Click))
            { Name = "ClearAll" });

            MixerMatrixViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.DanteMixerView_Invert, null,
                new EventHandler(Invert_Click))
            { Name = "Invert" });

            // Returned only for DChanAllMixerView on Dante modules.
            DChanViewMenu = new ContextMenuStrip();
            DChanViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Gain,
                null, new EventHandler(DChanGain_Click)) { Name = "Gain" });

            // Appends the channel Show and Hide submenus; ChangeLanguage and SetChnEnabled look
            // these keys up and need them present.
            ShowOrHide();
        }

        /// <summary>
        /// Stores a new item at position i with Tag i as a boxed int and Name i as text. The source
        /// handlers unbox Tag with (int), so the Tag must stay an int.
        /// </summary>
        private static void CreateItem(ToolStripItem[] menuItem, int i, string text, EventHandler click)
        {
            menuItem[i] = new uToolStripMenuItem(text, null, click) { Tag = i, Name = i.ToString() };
        }

        /// <summary>
        /// Removes any earlier Show and Hide items by key and appends new ones, so the channel
        /// lists follow the current module counts and stay last in the menu. RemoveByKey does
        /// nothing when the key is absent, as on the first call from the constructor.
        /// GetContextMenu calls this on each prepared menu, so every channel sub-item starts
        /// visible again.
        /// </summary>
        public static void ShowOrHide()
        {
            //Remove!
            InputViewMenu.Items.RemoveByKey("Show");
            InputViewMenu.Items.RemoveByKey("Hide");
            OutputViewMenu.Items.RemoveByKey("Show");
            OutputViewMenu.Items.RemoveByKey("Hide");
            // With Dante, the input list covers the analog channels plus MaxInDigitalChannelCount
            // extra entries; if InChnnNum were 8 and the digital count 4, AddItem would get 12.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                var showMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Show,
                    null, AddItem((int)BasicConfig.ModuleInfo.InChnnNum + (int)BasicConfig.MaxInDigitalChannelCount, new EventHandler(Show_Click), ViewType.Input))
                { Name = "Show", Tag = ViewType.Input };
                InputViewMenu.Items.Add(showMenu);
            }
            else
            {
                var showMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Show,
                    null, AddItem((int)BasicConfig.ModuleInfo.InChnnNum, new EventHandler(Show_Click), ViewType.Input))
                { Name = "Show", Tag = ViewType.Input };
                InputViewMenu.Items.Add(showMenu);
            }

            // Hide is built from the same count as Show, so both submenus carry the same Names,
            // which SetChnVisible relies on when it toggles a pair.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                var hideMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Hide,
                    null, AddItem((int)BasicConfig.ModuleInfo.InChnnNum + (int)BasicConfig.MaxInDigitalChannelCount, new EventHandler(Hide_Click), ViewType.Input))
                { Name = "Hide", Tag = ViewType.Input };
                InputViewMenu.Items.Add(hideMenu);
            }
            else
            {
                var hideMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Hide,
                    null, AddItem((int)BasicConfig.ModuleInfo.InChnnNum, new EventHandler(Hide_Click), ViewType.Input))
                { Name = "Hide", Tag = ViewType.Input };
                InputViewMenu.Items.Add(hideMenu);
            }

            // When OutChnnNum is at most MaxOutChannelCount the last output channel gets no entry:
            // with OutChnnNum 6 and a maximum of 8, tempCount becomes 5. Above the maximum, every
            // channel is listed. OutputIsVisible skips the same index.
            int tempCount = (int)BasicConfig.ModuleInfo.OutChnnNum;
            if (BasicConfig.ModuleInfo.OutChnnNum <= Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
            {
                tempCount--;
            }
            // Dante adds MaxOutDigitalChannelCount entries after the analog ones.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                var showMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Show,
                    null, AddItem(tempCount + (int)BasicConfig.MaxOutDigitalChannelCount, new EventHandler(Show_Click), ViewType.Output))
                { Name = "Show", Tag = ViewType.Output };
                OutputViewMenu.Items.Add(showMenu);
            }
            else
            {
                var showMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Show,
                    null, AddItem(tempCount, new EventHandler(Show_Click), ViewType.Output))
                { Name = "Show", Tag = ViewType.Output };
                OutputViewMenu.Items.Add(showMenu);
            }

            if (BasicConfig.ModuleInfo.IsDante)
            {
                var hideMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Hide,
                    null, AddItem(tempCount + (int)BasicConfig.MaxOutDigitalChannelCount, new EventHandler(Hide_Click), ViewType.Output))
                { Name = "Hide", Tag = ViewType.Output };
                OutputViewMenu.Items.Add(hideMenu);
            }
            else
            {
                var hideMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_Hide,
                    null, AddItem(tempCount, new EventHandler(Hide_Click), ViewType.Output))
                { Name = "Hide", Tag = ViewType.Output };
                OutputViewMenu.Items.Add(hideMenu);
            }
        }

        /// <summary>
        /// Builds the channel sub-items for Show or Hide. Plain channels get Tag and Name equal to
        /// the index. Dante entries get a Name offset into the Dante ID range, while their Tag
        /// indexes the full channel list, counting any skipped slots.
        /// </summary>
        private static ToolStripItem[] AddItem(int Count, EventHandler onClick, ViewType view)
        {
            // Placeholder; each branch replaces it with a freshly built array.
            ToolStripItem[] item = new ToolStripItem[0];
            // Input lists go through SetInputItem, which decides whether the last two analog slots
            // are left out.
            if (view == ViewType.Input)
            {
                item = SetInputItem(item, Count, onClick);
            }
            else
            {
                // If OutChnnNum were 6, MaxOutChannelCount 8 and the digital count 4, Count is 9
                // and tempCount 5. Positions 0 to 4 become items 1 to 5 with Tag and Name 0 to 4;
                // positions 5 to 8 become Dante 1 to 4 with Tag 6 to 9, skipping the omitted slot
                // 5, and Name 8 to 11, the values OutputIsVisible computes for them.
                item = new ToolStripItem[Count];
                for (int i = 0; i < Count; i++)
                {
                    // Recomputed with the same rule ShowOrHide used for Count, so the Dante
                    // boundary falls where ShowOrHide placed it.
                    int tempCount = (int)BasicConfig.ModuleInfo.OutChnnNum;
                    if (BasicConfig.ModuleInfo.OutChnnNum <= Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
                    {
                        tempCount--;
                    }
                    // Entries past the analog part are Dante outputs, numbered from 1 in their
                    // captions.
                    if (i >= tempCount)
                    {
                        int dante = i - tempCount;
                        item[i] = new uToolStripMenuItem("Dante " + (dante + 1).ToString(),
                            null, onClick)
                        {
                            Tag = i + ((int)BasicConfig.ModuleInfo.OutChnnNum - tempCount),
                            Name = (dante + (BasicConfig.ModuleInfo.OutChnnNum <= Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount
                                ? Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount
                                : BasicConfig.MaxOutChannelNumCount)).ToString()
                        };
                    }
                    else
                    {
                        // Plain outputs are captioned from 1 but tagged and named from 0.
                        item[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                        onClick) { Tag = i, Name = i.ToString() };
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// With USB present and IsShowPlay off, the two analog inputs at InChnnNum-2 and
        /// InChnnNum-1 get no entry and the array is Count-2 long. Count must then be at least 2,
        /// or the array size is negative and creation throws. In every other case SetUSBItem lists
        /// all channels.
        /// </summary>
        private static ToolStripItem[] SetInputItem(ToolStripItem[] Item, int Count, EventHandler onClick)
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                //前插拔
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    // If InChnnNum were 10 with 4 Dante inputs, Count is 14 and the array 12.
                    // Positions 0 to 7 are plain, Tag and Name 0 to 7; positions 8 to 11 are Dante
                    // 1 to 4 with Tag 10 to 13, past the two skipped slots, and Name from
                    // MaxInChannelCount up.
                    Item = new ToolStripItem[Count - 2];
                    for (int i = 0; i < Count - 2; i++)
                    {
                        //Dante显示
                        if (i >= BasicConfig.ModuleInfo.InChnnNum - 2)
                        {
                            // Subtracting InChnnNum-2 numbers the Dante entries from 0 at the
                            // first position after the shortened analog part.
                            int dante = i - (int)BasicConfig.ModuleInfo.InChnnNum + 2;
                            Item[i] = new uToolStripMenuItem("Dante " + (dante + 1).ToString(),
                                null, onClick)
                            {
                                Tag = i + 2,
                                Name = (dante + BasicConfig.MaxInChannelCount).ToString()
                            };
                        }
                        else
                        {
                            Item[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                            onClick) { Tag = i, Name = i.ToString() };
                        }
                    }
                }
                else
                {
                    // SetUSBItem lists every channel regardless of its name; here USB is present
                    // but IsShowPlay is on, so no slot is dropped.
                    Item = SetUSBItem(Item, Count, onClick);
                }
            }
            else
            {
                // Without USB no slots are dropped either.
                Item = SetUSBItem(Item, Count, onClick);
            }
            return Item;
        }

        /// <summary>
        /// Discards the incoming array and builds Count entries. Plain inputs get Tag and Name i;
        /// Dante inputs keep Tag i, which indexes the full channel list, and Name dante +
        /// MaxInChannelCount, the value InputIsVisible computes for them.
        /// </summary>
        private static ToolStripItem[] SetUSBItem(ToolStripItem[] Item, int Count, EventHandler onClick)
        {
            Item = new ToolStripItem[Count];
            for (int i = 0; i < Count; i++)
            {
                //Dante显示
                if (i >= BasicConfig.ModuleInfo.InChnnNum)
                {
                    int dante = i - (int)BasicConfig.ModuleInfo.InChnnNum;
                    Item[i] = new uToolStripMenuItem("Dante " + (dante + 1).ToString(),
                        null, onClick)
                    {
                        Tag = i,
                        Name = (dante + BasicConfig.MaxInChannelCount).ToString()
                    };
                }
                else
                {
                    Item[i] = new uToolStripMenuItem((i + 1).ToString(), null,
                    onClick) { Tag = i, Name = i.ToString() };
                }
            }
            return Item;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Returns null for a null view. Mixer views get their own menus when the module's topology
        /// conditions hold; otherwise the choice follows the selection. A selection mixing view
        /// types, an empty selection, or a type with no menu yields a new empty ContextMenuStrip.
        /// Copy and Paste enablement is read from ClipboardOperate on every call.
        /// </summary>
        public static ContextMenuStrip GetContextMenu(BaseView view)
        {
            if (view != null)
            {
                if (view is AllMixerView)
                {
                    // The all-channel mixer menu is used when TopoType is 5 or more and not 6, 18
                    // or 19, or when I2SEx is set; any other AllMixerView falls through to the
                    // selection-based choice.
                    if ((BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5
                        && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6
                        && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19
                        && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18) || BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
                    {
                        AllMixerViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        AllMixerViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return AllMixerViewMenu;
                    }
                }

                if (view is DAllMixerView)
                {
                    // The digital mixer menu requires TopoType 6 together with I2SEx; both must
                    // hold.
                    if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 && BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
                    {
                        DAllMixerViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        DAllMixerViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return DAllMixerViewMenu;
                    }
                }

                // MatrixMixerView always gets the matrix menu, without any per-open refresh.
                if (view is MatrixMixerView)
                {
                    return MixerMatrixViewMenu;
                }

                // DChanAllMixerView gets its Gain menu only on Dante modules.
                if (view is DChanAllMixerView)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                    {
                        return DChanViewMenu;
                    }
                }

                // Distinct view types of the selection: only when all selected views share one
                // type is a populated menu returned, and an empty selection gives a count of 0.
                var views = SelectedBinding.SelectedList.Select(s => (s as BaseView).ViewType).Distinct().ToList();
                if (views.Count == 1)
                {
                    // Rebuilding Show and Hide first gives SetMenuEnabled fresh channel items to
                    // hide and enable.
                    ShowOrHide();
                    SetMenuEnabled(SelectedBinding.SelectedList.Select(s => s as BaseView).ToList());

                    // Each branch below sets Copy and Paste from the clipboard state and returns
                    // the shared menu for that view type.
                    if (views[0] == ViewType.Input)
                    {
                        InputViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        InputViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputViewMenu;
                    }
                    if (views[0] == ViewType.Output)
                    {
                        OutputViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        OutputViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputViewMenu;
                    }
                    if (views[0] == ViewType.InputDCA)
                    {
                        InputDCAViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        InputDCAViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputDCAViewMenu;
                    }
                    if (views[0] == ViewType.InputGroup)
                    {
                        InputGroupViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        InputGroupViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputGroupViewMenu;
                    }
                    if (views[0] == ViewType.OutputGroup)
                    {
                        OutputGroupViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        OutputGroupViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputGroupViewMenu;
                    }
                    if (views[0] == ViewType.OutputDCA)
                    {
                        OutputDCAViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        OutputDCAViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputDCAViewMenu;
                    }
                    if (views[0] == ViewType.InputSource)
                    {
                        InputSourceViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        InputSourceViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputSourceViewMenu;
                    }
                    if (views[0] == ViewType.OutputSource)
                    {
                        OutputSourceViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        OutputSourceViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputSourceViewMenu;
                    }
                    if (views[0] == ViewType.InputDetail)
                    {
                        DetailViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        DetailViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return DetailViewMenu;
                    }
                }
                // Returned for mixed, empty or unmatched selections; it has no items.
                return new ContextMenuStrip();
            }
            return null;
        }

        /// <summary>
        /// Adjusts item visibility and enablement for each selected view. Every pass sets all four
        /// sub-item pairs and all channel pairs, so with several selected views of one type the
        /// last one processed decides what is shown.
        /// </summary>
        private static void SetMenuEnabled(List<BaseView> baseViewList)
        {
            foreach (var view in baseViewList)
            {
                if (view is InputView)
                {
                    // When IsShowGroup is set, the four group and DCA top items are hidden;
                    // nothing in this method makes them visible again.
                    if (SmartConfig.SysConfig.IsShowGroup)
                    {
                        InputViewMenu.Items["DelToInputGroup"].Visible = false;
                        InputViewMenu.Items["AddToInputGroup"].Visible = false;
                        InputViewMenu.Items["DelToInputDCA"].Visible = false;
                        InputViewMenu.Items["AddToInputDCA"].Visible = false;
                    }

                    var inView = view as InputView;

                    // A channel in no DCA: delete is disabled and all four add entries, IDs 38 to
                    // 41, are shown.
                    if (inView.InputDCAViewList.Count == 0)
                    {
                        InputViewMenu.Items["DelToInputDCA"].Enabled = false;
                        InputViewMenu.Items["AddToInputDCA"].Enabled = true;
                        for (int i = 38; i < 42; i++)
                        {
                            (InputViewMenu.Items["DelToInputDCA"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = false;
                            (InputViewMenu.Items["AddToInputDCA"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        // Add is disabled once the channel is in four DCAs, since no add entry
                        // remains.
                        InputViewMenu.Items["DelToInputDCA"].Enabled = true;
                        InputViewMenu.Items["AddToInputDCA"].Enabled = inView.InputDCAViewList.Count == 4 ? false : true;
                        // GroupIDs of the channel's DCAs are compared against the sub-item Names
                        // 38 to 41.
                        int[] groupIDs = inView.InputDCAViewList.Select(info => info.GroupID).ToArray();

                        for (int i = 38; i < 42; i++)
                        {
                            // A DCA the channel belongs to appears only under delete; any other
                            // appears only under add.
                            if (groupIDs.Contains(i))
                            {
                                (InputViewMenu.Items["DelToInputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                                (InputViewMenu.Items["AddToInputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (InputViewMenu.Items["DelToInputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                                (InputViewMenu.Items["AddToInputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }

                    // Same rules for groups over IDs 34 to 37.
                    if (inView.InputGroupViewList.Count == 0)
                    {
                        InputViewMenu.Items["DelToInputGroup"].Enabled = false;
                        InputViewMenu.Items["AddToInputGroup"].Enabled = true;
                        for (int i = 34; i < 38; i++)
                        {
                            (InputViewMenu.Items["DelToInputGroup"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = false;
                            (InputViewMenu.Items["AddToInputGroup"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        InputViewMenu.Items["DelToInputGroup"].Enabled = true;
                        // Four memberships is the count of group entries, so add has nothing left
                        // to offer.
                        InputViewMenu.Items["AddToInputGroup"].Enabled = inView.InputGroupViewList.Count == 4 ? false : true;
                        int[] groupIDs = inView.InputGroupViewList.Select(info => info.GroupID).ToArray();

                        for (int i = 34; i < 38; i++)
                        {
                            if (groupIDs.Contains(i))
                            {
                                (InputViewMenu.Items["DelToInputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                                (InputViewMenu.Items["AddToInputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (InputViewMenu.Items["DelToInputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                                (InputViewMenu.Items["AddToInputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }

                    // Takes the first group config whose ContainType matches the view; at least
                    // one must match or indexing [0] throws. The block runs only when some visible
                    // entry is not a group entry.
                    if (InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == view.ContainType)
                        .ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.IsVisible && cvdl.ChanViewType != ViewType.InputGroup &&
                            cvdl.ChanViewType != ViewType.OutputGroup).Count() != 0)
                    {
                        // Visible channel IDs, leaving out group and DCA entries as well.
                        int[] chnIDs = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == view.ContainType)
                            .ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.IsVisible && cvdl.ChanViewType != ViewType.InputGroup &&
                                cvdl.ChanViewType != ViewType.OutputGroup && cvdl.ChanViewType != ViewType.InputDCA && cvdl.ChanViewType != ViewType.OutputDCA)
                            .Select(info => info.ID).ToArray();
                        // Counted before the non-Dante filter below, so IDs at or above InChnnNum
                        // are included here.
                        InputCount = chnIDs.Length;
                        if (BasicConfig.ModuleInfo.IsDante)
                        {
                            // On Dante modules the full analog plus digital range is checked.
                            InOrOutVisible(chnIDs, (int)BasicConfig.ModuleInfo.InChnnNum + (int)BasicConfig.MaxInDigitalChannelCount, ViewType.Input);
                        }
                        else
                        {
                            // Without Dante, IDs at or above InChnnNum are dropped so they do not
                            // count toward the Show and Hide enablement.
                            chnIDs = chnIDs.Where(g => g < BasicConfig.ModuleInfo.InChnnNum).ToArray();
                            InOrOutVisible(chnIDs, (int)BasicConfig.ModuleInfo.InChnnNum, ViewType.Input);
                        }
                    }
                }
                else if (view is OutputView)
                {
                    // Same hiding rule as for inputs, using the output item keys.
                    if (SmartConfig.SysConfig.IsShowGroup)
                    {
                        OutputViewMenu.Items["DelFromOutputGroup"].Visible = false;
                        OutputViewMenu.Items["AddToOutputGroup"].Visible = false;
                        OutputViewMenu.Items["DelFromOutputDCA"].Visible = false;
                        OutputViewMenu.Items["AddToOutputDCA"].Visible = false;
                    }

                    // Base ID of the output group entries: 29 when OutChnnNum is at most
                    // MaxOutChannelCount, 32 when above. DCA IDs start 4 later, so node 32 gives
                    // groups 32 to 35 and DCAs 36 to 39.
                    int node = 0;
                    if (BasicConfig.ModuleInfo.OutChnnNum > Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
                    {
                        node = 32;
                    }
                    else
                    {
                        node = 29;
                    }

                    // Membership lists of the clicked output, compared with the retagged IDs
                    // below.
                    var outView = view as OutputView;
                    if (outView.OutputDCAViewList.Count == 0)
                    {
                        OutputViewMenu.Items["DelFromOutputDCA"].Enabled = false;
                        OutputViewMenu.Items["AddToOutputDCA"].Enabled = true;
                        // For node 32, i runs 36 to 39, and ModifyItemDCAName first gives position
                        // i - node - 4 (0 to 3) the Name and Tag i, so the lookup by Name that
                        // follows finds the item.
                        for (int i = node + 4; i < 8 + node; i++)
                        {
                            ModifyItemDCAName(i, i - node - 4);
                            (OutputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = false;
                            (OutputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        OutputViewMenu.Items["DelFromOutputDCA"].Enabled = true;
                        // Four DCA memberships leave no add entry to offer.
                        OutputViewMenu.Items["AddToOutputDCA"].Enabled = outView.OutputDCAViewList.Count == 4 ? false : true;
                        int[] groupIDs = outView.OutputDCAViewList.Select(info => info.GroupID).ToArray();

                        for (int i = node + 4; i < 8 + node; i++)
                        {
                            // Retagging happens on every pass, so the Names match node whichever
                            // branch runs.
                            ModifyItemDCAName(i, i - node - 4);
                            if (groupIDs.Contains(i))
                            {
                                (OutputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                                (OutputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (OutputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                                (OutputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }

                    if (outView.OutputGroupViewList.Count == 0)
                    {
                        OutputViewMenu.Items["DelFromOutputGroup"].Enabled = false;
                        OutputViewMenu.Items["AddToOutputGroup"].Enabled = true;
                        // For node 29, positions 0 to 3 get IDs 29 to 32 before each is looked up
                        // by Name.
                        for (int i = node; i < 4 + node; i++)
                        {
                            ModifyItemGroupName(i, i - node);
                            (OutputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = false;
                            (OutputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem)
                                .DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        OutputViewMenu.Items["DelFromOutputGroup"].Enabled = true;
                        // Four group memberships leave no add entry to offer.
                        OutputViewMenu.Items["AddToOutputGroup"].Enabled = outView.OutputGroupViewList.Count == 4 ? false : true;
                        int[] groupIDs = outView.OutputGroupViewList.Select(info => info.GroupID).ToArray();

                        for (int i = node; i < 4 + node; i++)
                        {
                            ModifyItemGroupName(i, i - node);
                            if (groupIDs.Contains(i))
                            {
                                (OutputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                                (OutputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (OutputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = false;
                                (OutputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem)
                                    .DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }

                    // Same lookup as for inputs: the first config whose ContainType matches must
                    // exist.
                    if (InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == view.ContainType)
                        .ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.IsVisible && cvdl.ChanViewType != ViewType.InputGroup &&
                            cvdl.ChanViewType != ViewType.OutputGroup).Count() != 0)
                    {
                        int[] chnIDs = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == view.ContainType)
                            .ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.IsVisible && cvdl.ChanViewType != ViewType.InputGroup &&
                                cvdl.ChanViewType != ViewType.OutputGroup && cvdl.ChanViewType != ViewType.InputDCA && cvdl.ChanViewType != ViewType.OutputDCA)
                            .Select(info => info.ID).ToArray();
                        // Set before the non-Dante filter, so IDs at or above OutChnnNum are
                        // counted.
                        OutputCount = chnIDs.Length;
                        if (BasicConfig.ModuleInfo.IsDante)
                        {
                            InOrOutVisible(chnIDs, (int)BasicConfig.ModuleInfo.OutChnnNum + (int)BasicConfig.MaxOutDigitalChannelCount, ViewType.Output);
                        }
                        else
                        {
                            // Without Dante, IDs at or above OutChnnNum are dropped before
                            // enablement is decided.
                            chnIDs = chnIDs.Where(g => g < BasicConfig.ModuleInfo.OutChnnNum).ToArray();
                            InOrOutVisible(chnIDs, (int)BasicConfig.ModuleInfo.OutChnnNum, ViewType.Output);
                        }
                    }
                }
                // For input source sub-views, names the detail view currently shows go under Hide
                // and the rest under Show.
                if (view is InputSourceView || view is EQView || view is ExpanderView || view is AGCView || view is CompressView)
                {
                    // Skipped when no view is registered under this key, leaving the sub-items as
                    // they were.
                    if (ViewCollection.ViewDicData.ContainsKey("InputDetailView"))
                    {
                        ViewNameList = (ViewCollection.ViewDicData["InputDetailView"] as InputDetailView).GetViewCout();
                        for (int i = 0; i < InputSourceViewList.Count; i++)
                        {
                            if (ViewNameList.Contains(InputSourceViewList[i]))
                            {
                                SetVisible(InputSourceViewList[i], true, false);
                            }
                            else
                            {
                                SetVisible(InputSourceViewList[i], false, true);
                            }
                        }
                    }
                }
                // Same for output source sub-views, using the output detail view's shown names.
                if (view is VoiceBoxManagerView1 || view is LimiterNewView)
                {
                    if (ViewCollection.ViewDicData.ContainsKey("OutputDetailView"))
                    {
                        ViewNameList = (ViewCollection.ViewDicData["OutputDetailView"] as OutputDetailView).GetViewCout();
                        for (int i = 0; i < OutSourceViewList.Count; i++)
                        {
                            if (ViewNameList.Contains(OutSourceViewList[i]))
                            {
                                SetVisible(OutSourceViewList[i], true, false);
                            }
                            else
                            {
                                SetVisible(OutSourceViewList[i], false, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Tag, read by SetChanOfGroupValue, and Name, used for lookups in SetMenuEnabled, of
        /// position j in both the add and delete group submenus to ID i.
        /// </summary>
        private static void ModifyItemGroupName(int i, int j)
        {
            (OutputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem).DropDownItems[j].Tag = i;
            (OutputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem).DropDownItems[j].Name = i.ToString();
            (OutputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem).DropDownItems[j].Tag = i;
            (OutputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem).DropDownItems[j].Name = i.ToString();
        }

        /// <summary>
        /// Same for the DCA submenus, so both ends of an add/delete pair share one ID.
        /// </summary>
        private static void ModifyItemDCAName(int i, int j)
        {
            (OutputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem).DropDownItems[j].Tag = i;
            (OutputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem).DropDownItems[j].Name = i.ToString();
            (OutputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem).DropDownItems[j].Tag = i;
            (OutputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem).DropDownItems[j].Name = i.ToString();
        }

        /// <summary>
        /// First sets Show and Hide enablement from how many channels are visible compared with how
        /// many exist, then sets each channel pair's visibility. For outputs at or below
        /// MaxOutChannelCount the total is reduced by 1, matching the slot ShowOrHide leaves out.
        /// </summary>
        private static void InOrOutVisible(int[] groupIDs, int count, ViewType viewType)
        {
            if (viewType == ViewType.Input)
            {
                SetChnEnabled(InputViewMenu, groupIDs, count);
                InputIsVisible(groupIDs, count);
            }
            else
            {
                SetChnEnabled(OutputViewMenu, groupIDs, BasicConfig.ModuleInfo.OutChnnNum <= Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount ? count - 1 : count);
                OutputIsVisible(groupIDs, count);
            }
        }

        /// <summary>
        /// Walks every input slot, skips the dropped USB pair, and maps Dante slots into the Name
        /// range AddItem gave them.
        /// </summary>
        private static void InputIsVisible(int[] groupIDs, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (!IsHaveUSB(i))
                {
                    if (i >= BasicConfig.ModuleInfo.InChnnNum)
                    {
                        // If InChnnNum were 10, slot 10 maps to MaxInChannelCount and slot 13 to
                        // MaxInChannelCount + 3.
                        int dante = i - (int)BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInChannelCount;
                        SetChnVisible(InputViewMenu, groupIDs, dante);
                    }
                    else
                    {
                        SetChnVisible(InputViewMenu, groupIDs, i);
                    }
                }
            }
        }

        /// <summary>
        /// True only for the last two analog inputs, when USB is present and IsShowPlay is off;
        /// SetInputItem makes no plain items for these slots, so InputIsVisible skips them instead
        /// of looking them up.
        /// </summary>
        private static bool IsHaveUSB(int i)
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    if (i == BasicConfig.ModuleInfo.InChnnNum - 2 || i == BasicConfig.ModuleInfo.InChnnNum - 1)
                    {
                        return true;
                    }
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Skips the slot OutChnnNum-1 when OutChnnNum is at most MaxOutChannelCount, as ShowOrHide
        /// does, and maps Dante slots to the Name range AddItem gave them.
        /// </summary>
        private static void OutputIsVisible(int[] groupIDs, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (BasicConfig.ModuleInfo.OutChnnNum <= Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
                {
                    if (i == BasicConfig.ModuleInfo.OutChnnNum - 1)
                    {
                        continue;
                    }
                }
                if (i >= BasicConfig.ModuleInfo.OutChnnNum)
                {
                    // With OutChnnNum 6 and a maximum of 8, slots 6 to 9 map to Names 8 to 11, the
                    // Names given to Dante 1 to 4.
                    int dante = i - (int)BasicConfig.ModuleInfo.OutChnnNum + (BasicConfig.ModuleInfo.OutChnnNum <= Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount
                                ? Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount
                                : BasicConfig.MaxOutChannelNumCount);
                    SetChnVisible(OutputViewMenu, groupIDs, dante);
                }
                else
                {
                    SetChnVisible(OutputViewMenu, groupIDs, i);
                }
            }
        }

        /// <summary>
        /// All channels visible: Show has nothing to offer and is disabled. Exactly one visible:
        /// Hide is disabled so the last channel cannot be hidden. When both hold, the first branch
        /// wins. Any other count leaves both items as ShowOrHide created them.
        /// </summary>
        private static void SetChnEnabled(ContextMenuStrip viewMenu, int[] groupIDs, int count)
        {
            if (groupIDs.Length == count)
            {
                viewMenu.Items["Show"].Enabled = false;
                viewMenu.Items["Hide"].Enabled = true;
            }
            else if (groupIDs.Length == 1)
            {
                viewMenu.Items["Show"].Enabled = true;
                viewMenu.Items["Hide"].Enabled = false;
            }
        }

        /// <summary>
        /// A visible channel appears only under Hide, a hidden one only under Show; index must be a
        /// Name present in both submenus, since a missing key gives null.
        /// </summary>
        private static void SetChnVisible(ContextMenuStrip viewMenu, int[] groupIDs, int index)
        {
            if (groupIDs.Contains(index))
            {
                (viewMenu.Items["Hide"] as uToolStripMenuItem).DropDownItems[index.ToString()].Visible = true;
                (viewMenu.Items["Show"] as uToolStripMenuItem).DropDownItems[index.ToString()].Visible = false;
            }
            else
            {
                (viewMenu.Items["Hide"] as uToolStripMenuItem).DropDownItems[index.ToString()].Visible = false;
                (viewMenu.Items["Show"] as uToolStripMenuItem).DropDownItems[index.ToString()].Visible = true;
            }
        }

        /// <summary>
        /// Maps a sub-view name to its position in the source submenus built by the constructor;
        /// names not listed are ignored. boolHide true puts the entry under Hide, boolShow true
        /// under Show.
        /// </summary>
        private static void SetVisible(string str, bool boolHide, bool boolShow)
        {
            switch (str)
            {
                case "InputSourceView":
                    SetItemVisible(InputSourceViewMenu, 0, boolHide, boolShow, Properties.Resources.InputSourceView_Text);
                    break;
                case "EQView":
                    SetItemVisible(InputSourceViewMenu, 2, boolHide, boolShow, Properties.Resources.EQView_Text);
                    break;
                case "ExpanderView":
                    SetItemVisible(InputSourceViewMenu, 1, boolHide, boolShow, Properties.Resources.ExpanderView_Text);
                    break;
                case "AGCView":
                    SetItemVisible(InputSourceViewMenu, 4, boolHide, boolShow, Properties.Resources.AGCView_Text);
                    break;
                case "CompressView":
                    SetItemVisible(InputSourceViewMenu, 3, boolHide, boolShow, Properties.Resources.CompressView_Text);
                    break;
                case "VoiceBoxManagerView1":
                    SetItemVisible(OutputSourceViewMenu, 0, boolHide, boolShow, Properties.Resources.VoiceBoxManagerView1_Text);
                    break;
                case "LimiterNewView":
                    SetItemVisible(OutputSourceViewMenu, 1, boolHide, boolShow, Properties.Resources.LimiterView_Text);
                    break;
            }
        }

        /// <summary>
        /// Works by position, not Name, and resets both captions from resources, so a language
        /// change reaches these sub-items the next time the menu is prepared.
        /// </summary>
        private static void SetItemVisible(ContextMenuStrip viewMenu, int i, bool boolHide, bool boolShow, string text)
        {
            (viewMenu.Items["Hide"] as uToolStripMenuItem).DropDownItems[i].Visible = boolHide;
            (viewMenu.Items["Show"] as uToolStripMenuItem).DropDownItems[i].Visible = boolShow;
            (viewMenu.Items["Hide"] as uToolStripMenuItem).DropDownItems[i].Text = text;
            (viewMenu.Items["Show"] as uToolStripMenuItem).DropDownItems[i].Text = text;
        }
        #endregion

        #region ContextMenuStrip Item Clicked Event

        #region Group

        /// <summary>
        /// Tag is a group or DCA ID. The first input (or output) view with that GroupID is the
        /// target; with no match nothing changes. For each selected channel, its entry in the
        /// target's ChanValueList, indexed by GetInputChan or GetOutputChan of its channel number,
        /// is set to Checked. Tag must be a boxed int, and every selected view must be of the
        /// matching channel type for the casts to work.
        /// </summary>
        private static void SetChanOfGroupValue(ContainerType containerType, GroupType groupType, object sender, bool Checked)
        {
            int groupID = (int)(sender as uToolStripMenuItem).Tag;
            if (containerType == ContainerType.Input)
            {
                BaseView[] groupView = InputCollectionView.InputViewAllList.Where(info => info.GroupID == groupID).ToArray();
                if (groupView.Count() > 0)
                {
                    if (groupType == GroupType.DCA)
                    {
                        // The selection is copied first, so the loop is unaffected if the list
                        // changes while values are set.
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (groupView[0] as InputDCAView).DCAerViewData.DCAerParam
                                .ChanValueList[ViewDataService.GetInputChan((view as InputView).InpViewData.ChanNumber)].Value = Checked;
                           
                        }
                    }
                    else if (groupType == GroupType.Group)
                    {
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            ((groupView[0] as InputGroupView).GrouperViewData.GrouperParam)
                                .ChanValueList[ViewDataService.GetInputChan((view as InputView).InpViewData.ChanNumber)].Value = Checked;
                        }
                    }
                }
            }
            else if (containerType == ContainerType.Output)//添加输出group or DCA
            {
                // Output side: group views are looked up among all output views by the same
                // GroupID rule.
                BaseView[] groupView = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == groupID).ToArray();
                if (groupView.Count() > 0)
                {
                    if (groupType == GroupType.DCA)
                    {
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (groupView[0] as OutputDCAView).DCAerViewData.DCAerParam
                                .ChanValueList[ViewDataService.GetOutputChan((view as OutputView).OutpViewData.ChanNumber)].Value = Checked;
                           
                        }
                    }
                    else if (groupType == GroupType.Group)
                    {
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (groupView[0] as OutputGroupView).GrouperViewData.GrouperParam
                                .ChanValueList[ViewDataService.GetOutputChan((view as OutputView).OutpViewData.ChanNumber)].Value = Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The matrix commands act on MatrixMixerView directly and ignore the sender.
        /// </summary>
        private static void SelectAll_Click(object sender, EventArgs e)
        {
            MatrixMixerView.SelectAll();
        }

        private static void ClearAll_Click(object sender, EventArgs e)
        {
            MatrixMixerView.ClearAll();
        }

        private static void Invert_Click(object sender, EventArgs e)
        {
            MatrixMixerView.Invert();
        }

        /// <summary>
        /// The eight add and delete handlers differ only in container, group kind and the flag: add
        /// sets true, delete sets false.
        /// </summary>
        private static void InputGroupadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Input, GroupType.Group, sender, true);
        }

        private static void InputDCAadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Input, GroupType.DCA, sender, true);
        }

        private static void InputGroupdel_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Input, GroupType.Group, sender, false);
        }

        private static void InputDCAdel_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Input, GroupType.DCA, sender, false);
        }

        private static void OutputGroupadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Output, GroupType.Group, sender, true);
        }

        private static void OutputDCAadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Output, GroupType.DCA, sender, true);
        }

        private static void OutputGroupdel_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Output, GroupType.Group, sender, false);
        }

        private static void OutputDCAdel_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Output, GroupType.DCA, sender, false);
        }

        /// <summary>
        /// For each distinct selected group view, clears every assigned channel's membership and
        /// sets the group gain to 0; then restores the input detail selection. Every selected item
        /// must be an InputGroupView, or the as cast yields null.
        /// </summary>
        private static void InputGroupDel_Click(object sender, EventArgs e)
        {
            foreach (var view in SelectedBinding.SelectedList.Select(s => s as InputGroupView).Distinct().ToList())
            {
                foreach (var v in view.AssignViewList)
                {
                    view.GrouperViewData.GrouperParam.ChanValueList[ViewDataService.GetInputChan(v.InpViewData.ChanNumber)].Value = false;
                }
                view.GrouperViewData.GrouperParam.Gain.Value = 0;
            }
            SelectedBinding.RevertLastSelectedGroup("InputDetail");
        }

        /// <summary>
        /// Same for input DCAs: membership cleared, gain set to 0, then the input detail selection
        /// restored.
        /// </summary>
        private static void InputDCADel_Click(object sender, EventArgs e)
        {
            foreach (var view in SelectedBinding.SelectedList.Select(s => s as InputDCAView).Distinct().ToList())
            {
                foreach (var v in view.AssignViewList)
                {
                    view.DCAerViewData.DCAerParam.ChanValueList[ViewDataService.GetInputChan(v.InpViewData.ChanNumber)].Value = false;
                }
                view.DCAerViewData.DCAerParam.Gain.Value = 0;
            }
            SelectedBinding.RevertLastSelectedGroup("InputDetail");
        }

        /// <summary>
        /// Output group counterpart; ends by restoring the output detail selection.
        /// </summary>
        private static void OutputGroupDel_Click(object sender, EventArgs e)
        {
            foreach (var view in SelectedBinding.SelectedList.Select(s => s as OutputGroupView).Distinct().ToList())
            {
                foreach (var v in view.AssignViewList)
                {
                    view.GrouperViewData.GrouperParam.ChanValueList[ViewDataService.GetOutputChan(v.OutpViewData.ChanNumber)].Value = false;
                }
                view.GrouperViewData.GrouperParam.Gain.Value = 0;
            }
            SelectedBinding.RevertLastSelectedGroup("OutputDetail");
        }

        /// <summary>
        /// Output DCA counterpart.
        /// </summary>
        private static void OutputDCADel_Click(object sender, EventArgs e)
        {
            foreach (var view in SelectedBinding.SelectedList.Select(s => s as OutputDCAView).Distinct().ToList())
            {
                foreach (var v in view.AssignViewList)
                {
                    view.DCAerViewData.DCAerParam.ChanValueList[ViewDataService.GetOutputChan(v.OutpViewData.ChanNumber)].Value = false;
                }
                view.DCAerViewData.DCAerParam.Gain.Value = 0;
            }
            SelectedBinding.RevertLastSelectedGroup("OutputDetail");
        }

        #endregion

        #region Visible

        /// <summary>
        /// Tag indexes ChanViewDetailList of the config whose ContainType matches each selected
        /// view, so Dante items, whose Tag skips the omitted slots, land on the right entry.
        /// Convert.ToInt32 accepts the boxed int Tag.
        /// </summary>
        private static void Show_Click(object sender, EventArgs e)
        {
            foreach (var view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == view.ContainType).
                    ToList()[0].ChanViewDetailList[Convert.ToInt32((sender as ToolStripItem).Tag)].IsVisible = true;
            }
        }

        /// <summary>
        /// Tag is the sub-item position 0 to 4; nothing happens when no input detail view is
        /// registered.
        /// </summary>
        private static void InputSourceShow_Click(object sender, EventArgs e)
        {
            if (ViewCollection.ViewDicData.ContainsKey("InputDetailView"))
            {
                ShowSourceView((int)(sender as uToolStripMenuItem).Tag,
                    ViewCollection.ViewDicData["InputDetailView"], ViewType.Input);
            }
        }

        /// <summary>
        /// Adds 1, so positions 0 and 1 reach the detail view as 1 and 2; OutputSourceHide_Click
        /// uses the same offset.
        /// </summary>
        private static void OutputSourceShow_Click(object sender, EventArgs e)
        {
            if (ViewCollection.ViewDicData.ContainsKey("OutputDetailView"))
            {
                ShowSourceView((int)(sender as uToolStripMenuItem).Tag + 1,
                    ViewCollection.ViewDicData["OutputDetailView"], ViewType.Output);
            }
        }

        /// <summary>
        /// Collects the siblings of the first selected view from its Parent's controls, each of
        /// which must be a BaseView. The sibling with the smallest GroupID above tag is the
        /// insertion point: with tag 2 and sibling GroupIDs 0, 1 and 4, it calls Insert(4, 2). With
        /// no larger GroupID it passes -1. An empty selection does nothing.
        /// </summary>
        private static void ShowSourceView(int tag, BaseView baseView, ViewType type)
        {
            List<BaseView> groupWhere;
            List<BaseView> groupSelect = new List<BaseView> { };
            List<BaseView> groupview = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            if (groupview.Count > 0)
            {
                foreach (Control view in groupview[0].Parent.Controls)
                {
                    groupSelect.Add(view as BaseView);
                }
                groupWhere = groupSelect.Where(cvdl => cvdl.GroupID > tag).OrderBy(order => order.GroupID).ToList();
                if (type == ViewType.Input)
                {
                    if (groupWhere.Count > 0)
                    {
                        (baseView as InputDetailView).Insert(groupWhere[0].GroupID, tag);
                    }
                    else
                    {
                        (baseView as InputDetailView).Insert(-1, tag);
                    }
                }
                else
                {
                    if (groupWhere.Count > 0)
                    {
                        (baseView as OutputDetailView).Insert(groupWhere[0].GroupID, tag);
                    }
                    else
                    {
                        (baseView as OutputDetailView).Insert(-1, tag);
                    }
                }
            }
        }

        /// <summary>
        /// Hides only when the last prepared count exceeds one: InputCount is checked first, and
        /// OutputCount when InputCount does not exceed one.
        /// </summary>
        private static void Hide_Click(object sender, EventArgs e)
        {
            //防止全部隐藏
            if (InputCount > 1)
            {
                HideInputOutput(sender);
            }
            else if (OutputCount > 1)
            {
                HideInputOutput(sender);
            }
        }

        /// <summary>
        /// Marks the entry at the clicked item's Tag hidden in the config matching each selected
        /// view's ContainType; Tag indexing follows the same rule as Show_Click.
        /// </summary>
        private static void HideInputOutput(object sender)
        {
            foreach (var view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == view.ContainType).
                    ToList()[0].ChanViewDetailList[Convert.ToInt32((sender as ToolStripItem).Tag)].IsVisible = false;
            }
        }

        /// <summary>
        /// Hides the chosen sub-view only while more than one is shown, so one always remains. This
        /// handler indexes the dictionary directly, so an input detail view must be registered.
        /// Afterward the input detail selection is restored.
        /// </summary>
        private static void InputSourceHide_Click(object sender, EventArgs e)
        {
            //防止全部隐藏
            if ((ViewCollection.ViewDicData["InputDetailView"] as InputDetailView).GetViewCout().Count > 1)
            {
                int tag = (int)(sender as uToolStripMenuItem).Tag;
                (ViewCollection.ViewDicData["InputDetailView"] as InputDetailView).SetViewHide(tag);
                SelectedBinding.RevertLastSelectedGroup("InputDetail");
            }
        }

        /// <summary>
        /// Proceeds only while more than two names are shown, and adds 1 to the Tag as
        /// OutputSourceShow_Click does.
        /// </summary>
        private static void OutputSourceHide_Click(object sender, EventArgs e)
        {
            if ((ViewCollection.ViewDicData["OutputDetailView"] as OutputDetailView).GetViewCout().Count > 2)
            {
                int tag = (int)(sender as uToolStripMenuItem).Tag + 1;
                (ViewCollection.ViewDicData["OutputDetailView"] as OutputDetailView).SetViewHide(tag);
                SelectedBinding.RevertLastSelectedGroup("OutputDetail");
            }
        }

        #endregion

        #region Copy & Paste

        /// <summary>
        /// Copy and Paste go to ClipboardOperate; GetContextMenu disables these items when
        /// ClipboardOperate reports the action is not possible.
        /// </summary>
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }

        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }
        #endregion

        #region GainValue

        /// <summary>
        /// The all-channel mixer Gain calls AllMixerView directly.
        /// </summary>
        private static void Gain_Click(object sender, EventArgs e)
        {
            AllMixerView.Gain_Click();
        }

        /// <summary>
        /// Forwards the clicked item and arguments to RightMouseDown subscribers; nothing happens
        /// when there are none.
        /// </summary>
        private static void DGain_Click(object sender, EventArgs e)
        {
            if (RightMouseDown != null)
            {
                RightMouseDown(sender, e);
            }
        }

        /// <summary>
        /// The Dante channel mixer Gain calls DChanAllMixerView directly.
        /// </summary>
        private static void DChanGain_Click(object sender, EventArgs e)
        {
            DChanAllMixerView.Gain_Click();
        }
        #endregion

        #endregion
    }
}
