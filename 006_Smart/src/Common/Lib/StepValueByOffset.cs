namespace Smart.Common.Lib
{
	/// <summary>
	/// 经过 FormatValue处理后的值的步长计算
	/// </summary>
	public class StepValueByOffset
	{
		/// <summary>
		/// 被除数 100
		/// </summary>
		const double dividend = 100;

		/// <summary>
		/// 上一步长
		/// </summary>
		public static int GetPostStepByOffset(int dcecimalOffset)
		{
			if (dcecimalOffset == 0)
				return 1;
            // The step is 100 / 10^offset, cast to int. An offset of 1 gives 10, 2 gives 1, and 3
            // or more gives 0 after truncation. An offset of 10 or more makes int.Parse overflow
            // and throw.
            return (int)(dividend / int.Parse("1".PadRight(dcecimalOffset + 1, '0')));
		}

		/// <summary>
		/// 下一步长
		/// </summary>
		public static int GetPreStepByOffset(int dcecimalOffset)
		{
            // Any non-zero offset gives 100.
            if (dcecimalOffset == 0)
                return 1;
            return 100;
		}
	}
}
