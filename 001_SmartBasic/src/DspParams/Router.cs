/*
 * Holds one index value per output channel for a router, sized by the router type, and copies them
 * to and from the DSP Router_t struct. InitParam must run after Type is set, because it picks the
 * counts and rebuilds RouterOuterArray with OutputNum entries, each starting at 255 with bounds
 * 0..255. FillAudioStruct writes each entry as a byte into InputIndex. FillParams reads back only
 * as many entries as both arrays hold.
 */
using System;
using System.Linq;
using Smart.Basic.Configuration;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 路由矩阵
    /// </summary>
    [RelaType(typeof (Router_t))]
    public class Router : BaseParam
    {
        /// <summary>
        /// Inp26_OutTable.
        /// </summary>
        public NotifyValue<bool>[] RouterMatrix;

        /// <summary>
        /// The array starts empty, so SetParamValue and FillAudioStruct see zero entries until
        /// InitParam sizes it.
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int>[] RouterOuterArray = new NotifyValue<int>[0];

        /// <summary>
        /// Gets or sets the DSP参数中InputNum的值，该参数不是显示给用户的.
        /// </summary>
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();
        /// <summary>
        /// Gets or sets the DSP参数中OutputNum的值，该参数不是显示给用户的.
        /// </summary>
        public NotifyValue<uint> OutputNum= new NotifyValue<uint>();

        /// <summary>
        /// Gets or sets the 当前Router的类型：0： InSource;1：Master; 2:Output.
        /// </summary>
        public NotifyValue<eRouterType> Type = new NotifyValue<eRouterType>();

        #region Init&Set

        public Router()
        {
        }


        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            // There is no default branch. Other types keep the counts already held, which is why
            // the copy constructor sets them before calling InitParam.
            switch(Type.Value)
            {
                case eRouterType.InSourceRouter:
                    InputNum.Value = 36;
                    OutputNum.Value = 36;
                    break;
                case eRouterType.OutMasterGainRouter:
                    InputNum.Value = 26;
                    OutputNum.Value = 26;
                    break;
                case eRouterType.OutputMaterRouter:
                    InputNum.Value = 13;
                    OutputNum.Value = 26;
                    break;
            }            
            // There is one entry per output, not per input. For example, OutputMaterRouter has 13
            // inputs but 26 entries.
            RouterOuterArray = new NotifyValue<int>[OutputNum.Value];
            for (int i = 0; i < RouterOuterArray.Length; i++)
            {
                RouterOuterArray[i] = new NotifyValue<int>();
                RouterOuterArray[i].Min = 0;
                // 255 is both the starting value and the upper bound, so a fresh entry fits the
                // byte cast in FillAudioStruct.
                RouterOuterArray[i].Value = 255;
                RouterOuterArray[i].Max = (byte)255;
            }
        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public Router(Router param)
            : base(param)
        {
            // The counts are copied before InitParam, so a type outside the switch still sizes the
            // array from the source's OutputNum.
            Type.Value = param.Type.Value;
            InputNum.Value = param.InputNum.Value;
            OutputNum.Value = param.OutputNum.Value;
            InitParam();           
            SetParamValue(param);
        }

        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            // The source array must be at least as long as this one. A non-Router argument makes
            // tempParam null.
            Router tempParam = param as Router;
            for (var i = 0; i < RouterOuterArray.Length; i++)
            {
                this.RouterOuterArray[i].Value = tempParam.RouterOuterArray[i].Value;
            }
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new Router(this);
        }
        #endregion


        #region Compiler&DeCompiler

        public override object FillAudioStruct()
        {
            var outParam = new Router_t(1);
            outParam.InputNum = Convert.ToUInt16(InputNum.Value);
            outParam.OutputNum = Convert.ToUInt16(OutputNum.Value);
            // Each value is cast to byte, so a value outside 0..255 keeps only its low 8 bits.
            // Array.Copy needs InputIndex to hold at least OutputNum bytes, e.g. 36 for
            // InSourceRouter.
            var srcArray = RouterOuterArray.Select(p => (byte) p.Value).ToArray();
            Array.Copy(srcArray,outParam.InputIndex,srcArray.Length);
            return outParam;
        }

        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {            
            var param = (Router_t) Aud_struct;
            // Only the overlap is copied, so an InputIndex shorter or longer than RouterOuterArray
            // neither throws nor resizes anything. Entries beyond the overlap keep their values.
            var count = Math.Min(RouterOuterArray.Length, param.InputIndex.Length);
            for (var i = 0; i < count; i++)
            {
                RouterOuterArray[i].Value = param.InputIndex[i];
            }

        }

        #endregion Compiler&DeCompiler 
    }
}
