/*
 * Character command status: running, aborted and completed flags, plus its target object.
 */
using Undying.GameCharacter.Player;
using UnityEngine;

namespace Undying
{
	public interface ICharacterCommand
	{
		bool Running { get; }
		
		bool Aborted { get; }
		
		bool Completed { get; }

		GameObject TargetGameObject { get; }
	}
}
