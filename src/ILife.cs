/*
 * Living-object contract: HP and its upper limit, a death flag and its GameObject.
 */
using UnityEngine;

namespace Undying
{
	public interface ILife : IDestructible
	{
		int Hp { get; }
		
		int HpUpperLimit { get; }
		
		bool Dead { get; }

		GameObject Entity { get; }
	}
}
