/*
 * Command that a partner can assist, exposing an anchor position and facing, a join callback and
 * an id.
 */
using Undying.GameCharacter.Player;
using UnityEngine;

namespace Undying
{
	public interface IAssistableCommand
	{
		bool Assistable { get; }
		
		(Vector3 worldPosition, Vector3 forward) AssistAnchor { get; }

		void OnPartnerJoin();

		bool PartnerJoined { get; }

		string CommandId { get; }
	}
}
