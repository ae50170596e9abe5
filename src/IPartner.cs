/*
 * Contract for a partner character: help, follow, hand-holding, sofa and hide-point states,
 * replanning, a work-info string and its current command.
 */
using Undying.GameCharacter;
using Undying.GameCharacter.Player;
using UnityEngine;

namespace Undying
{
	public interface IPartner : IPlayer, ICharacter
	{
		
		bool NeedHelp { get; }
		
		bool IsFollow { get; }

		bool CanHoldHands { get; }
		
		bool IsHoldHands { get; }
		
		bool CanBeCheck { get; }

		bool IsSitOnSofa { get; }
		
		bool IsInHidePoint { get; }
		
		void ForceRePlan();
		
		void SetWorkInfo(string info);

		string GetWorkInfo();

		ICharacterCommand CurrentCommand { get; }

		bool AllowMove { get; }
		
		void PreSofaPlay();
		
		/// <summary>
		/// Receives the sofa object after play, whereas PreSofaPlay takes nothing.
		/// </summary>
		void AfterSofaPlay(GameObject sofaGo);

		void ClearNeedHelp();
	}
}
