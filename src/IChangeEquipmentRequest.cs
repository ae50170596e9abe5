/*
 * Equipment-change request with accept, condition-check, execute and cancel steps.
 */
using Undying.GameCharacter.Player;

namespace Undying
{
	public interface IChangeEquipmentRequest
	{
		void OnAccept();
		
		bool CheckDoCondition();
		
		void Do();

		void Cancel();
	}
}
