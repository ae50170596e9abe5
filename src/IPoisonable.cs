namespace Undying
{
	/// <summary>
	/// 如果一个对象支持 投毒(被投毒后伤害某个目标，或被污染) - 最常见的如：吃有毒食物，可以实现此接口。
	/// </summary>
	public interface IPoisonable : IExistable
	{
		bool Poisoned { get; }

		/// <summary>
		/// This is the setter for Poisoned; passing false clears the flag.
		/// </summary>
		void SetPoisoned(bool value);
	}
}
