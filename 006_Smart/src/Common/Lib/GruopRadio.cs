/*
 * Groups RadioCheckButton controls so that clicking one unchecks every other button in its group.
 * RadioCheckButtonGroup attaches a shared static Click handler to each button and stores the list
 * in a static registry that all instances share. On a click, the handler looks up the first
 * registered list containing the sender and clears Checked on all its other members. UnBinding
 * detaches that handler again.
 */
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;

namespace Smart.Common.Lib
{
	[Serializable]
	public class GruopRadio
	{
		/// <summary>
		/// Holds each registered list by reference, so later edits to a caller's list change that
		/// group's membership.
		/// </summary>
		private static List<List<RadioCheckButton>> radioCheckButtonList = new List<List<RadioCheckButton>>();

		public static void RadioCheckButtonGroup(List<RadioCheckButton> GroupRadioCheckButton)
		{
			Smart.Common.Lib.GruopRadio.RadioCheckButtonGroup(GroupRadioCheckButton, false);
		}

		/// <summary>
		/// Registering the same list twice subscribes each button twice and stores the list twice.
		/// </summary>
		public static void RadioCheckButtonGroup(List<RadioCheckButton> groupRadioCheckButton, bool isAllowUnChecked)
		{
			using (List<RadioCheckButton>.Enumerator enumerator = groupRadioCheckButton.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RadioCheckButton current = enumerator.Current;
					current.Click += Smart.Common.Lib.GruopRadio.RadioCheckButtonChild_Clicked;
					current.IsAllowUnChecked = isAllowUnChecked;
				}
			}
			Smart.Common.Lib.GruopRadio.radioCheckButtonList.Add(groupRadioCheckButton);
		}

		/// <summary>
		/// Only unchecks the other buttons and never sets Checked on the sender. A button in
		/// several lists is handled only for the first one registered.
		/// </summary>
		private static void RadioCheckButtonChild_Clicked(object sender, EventArgs e)
		{
			if (sender is RadioCheckButton)
			{
				RadioCheckButton radioCheckButton = sender as RadioCheckButton;
				using (List<List<RadioCheckButton>>.Enumerator enumerator = Smart.Common.Lib.GruopRadio.radioCheckButtonList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						List<RadioCheckButton> current = enumerator.Current;
						if (current.Contains(radioCheckButton))
						{
							using (List<RadioCheckButton>.Enumerator enumerator2 = current.GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									RadioCheckButton current2 = enumerator2.Current;
									if (!object.ReferenceEquals(current2, radioCheckButton))
									{
										current2.Checked = false;
									}
								}
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes one subscription per button.
		/// </summary>
		public void UnBinding(List<RadioCheckButton> groupRadioCheckButton)
		{
			using (List<RadioCheckButton>.Enumerator enumerator = groupRadioCheckButton.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RadioCheckButton current = enumerator.Current;
					current.Click -= Smart.Common.Lib.GruopRadio.RadioCheckButtonChild_Clicked;
				}
			}
		}

		public GruopRadio()
		{
		}
	}
}
