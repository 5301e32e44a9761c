/*
 * Holds one input source channel: its Inputter and GEN parameter objects, telephone and pitch flag
 * arrays, and two routing values that point the meter and the output at a router input. Paste
 * copies the GEN parameters and selected Inputter switches from another InputSourceViewData, then
 * recomputes one route number and writes it into both routing values. ChangeRoute handles the
 * IsDante layout, in which channel numbers at or above MaxInChannelCount take the digital path;
 * otherwise a single formula is used. The route depends on the target's ChanNumber, so Clone sets
 * ChanNumber before Paste.
 */
using Smart.WinUI.Service;
using Smart.Basic;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入源信道元素
    /// </summary>
    public class InputSourceViewData : ChanViewData<InputSourceViewData>
    {
        /// <summary>
        /// 信道下标值
        /// </summary>
        public NotifyValue<int> ChanNo = new NotifyValue<int>();

        public Smart.Basic.DspParams.Inputter InpParam = new Smart.Basic.DspParams.Inputter();
        public Smart.Basic.DspParams.GEN GenParam = new Smart.Basic.DspParams.GEN();
        public NotifyValue<bool>[] TelValues;
        public NotifyValue<bool>[] PitchValues;
        public NotifyValue<int> MeterRefInRouterValue = new NotifyValue<int>();
        public NotifyValue<int> OutputRefInRouterValue = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is InputSourceViewData)
            {
                return true;
            }
            return false;
        }
        public override void Paste(IViewData viewData)
        {
            InputSourceViewData vdata = viewData as InputSourceViewData;

            int ROUTE = 0;

            if (vdata != null)
            {
                this.GenParam.SetParamValue(vdata.GenParam);

                if (BasicConfig.ModuleInfo.IsDante)
                {
                    ROUTE = ChangeRoute(ROUTE, vdata);
                }
                else
                {
                    // The target keeps its own slot, GetInputChan(this.ChanNumber). The offset
                    // records whether the source was pointing at its own slot. If
                    // MaxInChannelCount were 8, this channel mapped to 2, and the source's meter
                    // value equalled its own slot, ROUTE is 2; otherwise it is 2 + 8 = 10.
                    ROUTE = Smart.WinUI.Service.ViewDataService.GetInputChan(this.ChanNumber) +
                       ((vdata.MeterRefInRouterValue.Value == Smart.WinUI.Service.ViewDataService.GetInputChan(vdata.ChanNumber)) ? 0 : Smart.Basic.Configuration.BasicConfig.MaxInChannelCount);
                }
                // Meter and output routing both take the same computed value, whatever the
                // source's OutputRefInRouterValue held.
                MeterRefInRouterValue.Value = ROUTE;
                OutputRefInRouterValue.Value = ROUTE;

                // Inputter members are copied one by one rather than through SetParamValue, as
                // GenParam is; any Inputter member not listed here is not pasted.
                this.InpParam.Invert.Value = vdata.InpParam.Invert.Value;
                this.InpParam.Sensitivity.Value = vdata.InpParam.Sensitivity.Value;
                this.InpParam.Tel.Value = vdata.InpParam.Tel.Value;
                this.InpParam.Voice.Value = vdata.InpParam.Voice.Value;
                this.InpParam.Phant.Value = vdata.InpParam.Phant.Value;
                this.InpParam.Mute.Value = vdata.InpParam.Mute.Value;
                this.InpParam.PitchParam.Value = vdata.InpParam.PitchParam.Value;
                this.InpParam.IsPitch.Value = vdata.InpParam.IsPitch.Value;

            }
        }

        /// <summary>
        /// Returns this channel's own router slot plus an offset when the source was not referring
        /// to its own slot; the incoming routerValue is replaced. On the digital side (ChanNumber
        /// at or above MaxInChannelCount), the number is rebased by subtracting MaxInChannelCount
        /// before GetInputChan, and the offset is MaxInDigitalChannelCount. On the analog side, the
        /// offset is MaxInChannelCount. The four branches differ only in how the source's own slot
        /// is looked up for the comparison.
        /// </summary>
        private int ChangeRoute(int routerValue, InputSourceViewData isvd)
        {
            // 本身通道数为数字通道
            if (this.ChanNumber >= BasicConfig.MaxInChannelCount)
            {
                // 拷贝的是数字通道
                if (isvd.ChanNumber >= Smart.Basic.Configuration.BasicConfig.MaxInChannelCount)
                {
                    // Both sides are digital. With MaxInChannelCount 8, target 10 and source 9
                    // look up GetInputChan(2) and GetInputChan(1).
                    routerValue = Smart.WinUI.Service.ViewDataService.GetInputChan(this.ChanNumber - Smart.Basic.Configuration.BasicConfig.MaxInChannelCount) +
                               ((isvd.MeterRefInRouterValue.Value == Smart.WinUI.Service.ViewDataService.GetInputChan(isvd.ChanNumber - Smart.Basic.Configuration.BasicConfig.MaxInChannelCount)) ? 0 : Smart.Basic.Configuration.BasicConfig.MaxInDigitalChannelCount);
                }
                // 拷贝的模拟通道
                else
                {
                    // An analog source is pasted onto a digital target, so the source's slot is
                    // looked up at ChanNumber + MaxInChannelCount before comparing.
                    routerValue = Smart.WinUI.Service.ViewDataService.GetInputChan(this.ChanNumber - Smart.Basic.Configuration.BasicConfig.MaxInChannelCount) +
                               ((isvd.MeterRefInRouterValue.Value == Smart.WinUI.Service.ViewDataService.GetInputChan(isvd.ChanNumber + Smart.Basic.Configuration.BasicConfig.MaxInChannelCount)) ? 0 : Smart.Basic.Configuration.BasicConfig.MaxInDigitalChannelCount);
                }
            }
            else
            {
                // 拷贝的是数字通道
                if (isvd.ChanNumber >= Smart.Basic.Configuration.BasicConfig.MaxInChannelCount)
                {
                    // A digital source is pasted onto an analog target. The source's slot is
                    // looked up at ChanNumber - MaxInChannelCount + MaxInDigitalChannelCount; with
                    // counts 8 and 4, source 9 looks up 5.
                    routerValue = Smart.WinUI.Service.ViewDataService.GetInputChan(this.ChanNumber) +
                               ((isvd.MeterRefInRouterValue.Value == Smart.WinUI.Service.ViewDataService.GetInputChan(isvd.ChanNumber - Smart.Basic.Configuration.BasicConfig.MaxInChannelCount + Smart.Basic.Configuration.BasicConfig.MaxInDigitalChannelCount)) ? 0 : Smart.Basic.Configuration.BasicConfig.MaxInChannelCount);
                }
                // 拷贝的模拟通道
                else
                {
                    routerValue = Smart.WinUI.Service.ViewDataService.GetInputChan(this.ChanNumber) +
                               ((isvd.MeterRefInRouterValue.Value == Smart.WinUI.Service.ViewDataService.GetInputChan(isvd.ChanNumber)) ? 0 : Smart.Basic.Configuration.BasicConfig.MaxInChannelCount);
                }

            }

            return routerValue;
        }
        public override object Clone()
        {
            // ChanNumber is set in the initializer so Paste computes the route for the clone's own
            // channel. The clone's fresh Inputter receives only the fields Paste lists, and
            // TelValues and PitchValues stay null.
            InputSourceViewData viewData = new InputSourceViewData()
                {
                   GenParam = this.GenParam.Clone() as Smart.Basic.DspParams.GEN,
                   ChanNumber = this.ChanNumber
                   
                };
            viewData.Paste(this);
            return viewData;
        }
    }
}
