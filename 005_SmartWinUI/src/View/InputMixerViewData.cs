/*
 * Holds an input mixer's state: AFC and ANS parameter objects, two channel-by-channel grids of AEC
 * and output flags, and per-channel flag arrays for the AFC and ANS paths. Paste copies the
 * parameter objects and every flag array, element by element, from another InputMixerViewData.
 * Clone first builds each array through InitCloneData and then runs Paste, because the arrays must
 * exist before values can be copied into them. The single AfcValue and AnsValue flags are neither
 * pasted nor cloned.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View {
    using Smart.WinUI.Service;

    class InputMixerViewData : ChanViewData<InputMixerViewData> {
        public AFC AfcParm = new AFC();
        public ANS AnsParm = new ANS();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<bool>[,] ChanAecValues;
        public NotifyValue<bool>[] AfcAecValues;
        public NotifyValue<bool>[] AnsAecValues;

        public NotifyValue<bool>[,] ChanOutputValues;
        public NotifyValue<bool>[] AfcOutputValues;
        public NotifyValue<bool>[] AnsOutputValues;
        public NotifyValue<bool>[] AfcValues;
        public NotifyValue<bool>[] AnsValues;
        public override bool CanPaste(IViewData viewData) {
            if (viewData is InputMixerViewData) {
                return true;
            }
            return false;
        }

        public override void Paste(IViewData viewData) {
            InputMixerViewData imvd = viewData as InputMixerViewData;
            if (imvd != null) {
                this.AfcParm.SetParamValue(imvd.AfcParm);
                this.AnsParm.SetParamValue(imvd.AnsParm);
                // Loop bounds come from this instance's arrays, so each source array must be at
                // least as long.
                for (int i = 0; i < AfcAecValues.Length; i++) {
                    AfcAecValues[i].Value = imvd.AfcAecValues[i].Value;
                }
                for (int i = 0; i < AnsAecValues.Length; i++) {
                    AnsAecValues[i].Value = imvd.AnsAecValues[i].Value;
                }
                // One nested pass fills both grids, and its bounds come only from
                // ChanOutputValues. ChanAecValues and both source grids must therefore be at least
                // that large in each dimension. For a 4x8 grid, 32 cells are set in each.
                for (int i = 0; i < ChanOutputValues.GetLength(0); i++) {
                    for(int j=0;j < ChanOutputValues.GetLength(1);j++)
                    {
                        ChanOutputValues[i, j].Value = imvd.ChanOutputValues[i, j].Value;
                        ChanAecValues[i, j].Value = imvd.ChanAecValues[i, j].Value;
                    }  
                }
                for (int i = 0; i < AfcOutputValues.Length; i++) {
                    AnsOutputValues[i].Value = imvd.AnsOutputValues[i].Value;
                }
                for (int i = 0; i < AfcOutputValues.Length; i++) {
                    AfcOutputValues[i].Value = imvd.AfcOutputValues[i].Value;
                }

                for (int i = 0; i < AnsValues.Length; i++) {
                    AnsValues[i].Value = imvd.AnsValues[i].Value;
                }
                for (int i = 0; i < AfcValues.Length; i++) {
                    AfcValues[i].Value = imvd.AfcValues[i].Value;
                }
                
            }
        }
        /// <summary>
        /// The parameter objects are cloned rather than shared. The flag arrays come from
        /// InitCloneData and get their values from the Paste call that follows.
        /// </summary>
        public override object Clone() {
            InputMixerViewData viewData = new InputMixerViewData() {
                AfcParm = this.AfcParm.Clone() as AFC,
                AnsParm = this.AnsParm.Clone() as ANS,
                ChanAecValues = this.InitCloneData(this.ChanAecValues),
                AfcAecValues =  this.InitCloneData(this.AfcAecValues),
                AnsAecValues =this.InitCloneData(this.AnsAecValues),

                ChanOutputValues = this.InitCloneData(this.ChanOutputValues),
                AfcOutputValues = this.InitCloneData(this.AfcOutputValues),
                AnsOutputValues = this.InitCloneData(this.AnsOutputValues),

                AnsValues = this.InitCloneData(this.AnsValues),
                AfcValues = this.InitCloneData(this.AfcValues),
            };
            // Paste runs after the initializer, so every array it indexes is already in place. It
            // also copies the parameter values again into the cloned AfcParm and AnsParm.
            viewData.Paste(this);
            // Paste does not carry ChanNumber, so it is copied here.
            viewData.ChanNumber = this.ChanNumber;
            return viewData;
        }
    }
}
