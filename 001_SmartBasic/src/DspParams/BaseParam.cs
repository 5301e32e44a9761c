/*
 * Gives every DSP parameter block a name, a compile index and type, a channel index and a lazily
 * built list of compile fields. It also supplies empty defaults for InitParam, SetParamValue and
 * the struct conversions, which derived blocks override. The default constructor calls the virtual
 * InitParam, so a derived override runs during construction, after the derived field initializers.
 * The copy constructor does not call it, so derived copy constructors call it themselves.
 */
using System;
using System.Collections.Generic;
using ZenriLor;

namespace Smart.Basic.DspParams
{
    [Serializable]
    public class  BaseParam : NotifyData,ICloneable
	{
		 private List<NotifyValueInfo> compileFiledList = null;

        public string Name { get; set; }
		public int CompileIndex { get; set; }
		public int CompileType { get; set; }
		public int ChnnIndex { get; set; }

        /// <summary>
        /// Built on first read and cached; XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<NotifyValueInfo> CompileFiledList
		{
			get
			{
				if (this.compileFiledList == null)
				{
					this.compileFiledList = this.GetAllCompileFiledInfo();
				}
				return compileFiledList;
			}
		}

       
		public BaseParam()
		{
            // Virtual call from the constructor: the derived InitParam runs before the derived
            // constructor body.
            this.InitParam();
		}

        public virtual void InitParam()
        {
        }

        public override object FillAudioStruct()
        {
            // Returns a boxed zero for a block that has no structure of its own.
            return 0;
        }

        public override void FillParams(object Aud_struct)
        {
            
        }

        public virtual void SetParamValue(BaseParam param)
        {
        }	

        protected virtual List<NotifyValueInfo> GetAllCompileFiledInfo()
		{
			// Each entry's Param is pointed at this object.
			List<NotifyValueInfo> allCompileFieldlInfo = this.InitCompileDic(new List<int>(), CompileFiledType.Simple);
            allCompileFieldlInfo.ForEach(delegate(NotifyValueInfo info)
            {
                info.Param = this;
            });
            return allCompileFieldlInfo;

		}

        /// <summary>
        /// Does not call InitParam. The cached field list is not copied; the new object builds its own
        /// on first use, with Param pointing at itself.
        /// </summary>
        protected BaseParam(BaseParam param)
        {

            this.Name = param.Name;
            this.Path = param.Path;
            this.CompileIndex = param.CompileIndex;
            this.CompileType = param.CompileType;
            this.ChnnIndex = param.ChnnIndex;
            this.BytesData = param.BytesData;
            this.compileFiledList = null;
        }

        public virtual object Clone()
        {
            return new BaseParam(this);
        }
	}
}
