/*
 * Partner that can be taken care of, with an anchor transform and enter/exit callbacks.
 */
using UnityEngine;

namespace Undying.GameCharacter
{
	public interface ISickPartner
	{
		Transform Anchor { get; }

		void OnEnterTakeCare();
		
		void OnExitTakeCare();
	}
}
