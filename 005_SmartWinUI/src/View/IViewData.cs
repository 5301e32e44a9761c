/*
 * Cloneable view data that can check and accept a paste, and reset itself.
 */
using System;

namespace Smart.WinUI.View
{
    public interface IViewData : ICloneable
    {
        bool CanPaste(IViewData viewData);
        void Paste(IViewData viewData);
        void Reset();
    }
}
