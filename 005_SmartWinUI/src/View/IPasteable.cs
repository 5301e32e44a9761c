/*
 * Contract for a view that exposes copyable view data and accepts a pasted list, with CanPaste for
 * checking it.
 */
using System.Collections.Generic;

namespace Smart.WinUI.View
{
    public interface IPasteable
    {
        List<IViewData> CopyViewDataList { get;}
        void Paste(List<IViewData> clipboardDataList);
        bool CanPaste(List<IViewData> clipboardDataList);
    }
}
