/*
 * Buff-holder contracts: add a buff, look one up by type parameter and, in the generic form, read
 * the buffs as a List.
 */
using System.Collections.Generic;

namespace Undying.GameCharacter.Buff
{
	public interface IBuffOwner : IExistable
	{
		bool TryGetBuff<T>(out IBuff buff);
		
		void AddBuff(IBuff buffInstance);
	}

	public interface IBuffOwner<T> : IBuffOwner, IExistable where T : IBuff
	{
		List<T> Buffs { get; }
	}
}
