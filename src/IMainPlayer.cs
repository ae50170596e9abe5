/*
 * Contract for the main player on top of IPlayer: crafting, disassembling, mending, enhancing,
 * upgrading, planting and boat preparation against platform GameObjects, plus partner help and
 * hand-holding, interaction options, cat release and sneak hide areas. Crafting-style calls return
 * a CraftResult, several of them paired with a string.
 */
using System.Threading;
using Cysharp.Threading.Tasks;
using Undying.GameCharacter;
using Undying.GameCharacter.Player;
using Undying.Inventory;
using Undying.Item;
using Undying.Resource;
using UnityEngine;

namespace Undying
{
	public interface IMainPlayer : IPlayer, ICharacter
	{
		float ChargeProgress { get; }
		
		ICharacterCommand CurrentCommand { get; }

		UniTask RotateAlignAsync(Vector3 direction, CancellationToken token);
		
		(CraftResult, string) Craft(GameObject craftPlatformObj, string recipeId, bool costPower, int craftCount, bool ignoreAbility);
		
		void CraftTogether(GameObject craftPlatformObj, string recipeId, bool costPower, int craftCount);
		
		/// <summary>
		/// Callers that omit the flag get mainUpgrade set to true.
		/// </summary>
		CraftResult UpgradeCraftPlatform(GameObject craftPlatformObj, bool mainUpgrade = true);
		
		bool UpgradeUpgradable(object upgradable);

		bool CanHelpPartner { get; }

		bool HasInteractAbility();
		
		void PrepareBoat            (GameObject boatPlatformObj);
		(CraftResult, string) Disassemble       (GameObject disassemblePlatformObj, ItemReference itemRef);
		(CraftResult, string) MendItem          (GameObject disassemblePlatformObj, ItemReference itemRef);
		(CraftResult, string) EnhanceItem       (GameObject disassemblePlatformObj, ItemReference itemRef, string optionKey);
		void                  Plant             (GameObject plantPlatform, string plantId);

		void HelpPartner();

		/// <summary>
		/// Receives the token source itself, so the callee can cancel it rather than only observe
		/// cancellation.
		/// </summary>
		void OnInteractOptionInteract(InteractOptionInstance option, CancellationTokenSource tokenSource);
		
		float GetInteractTargetFoundDistance();
		
		bool TryReleaseCat(ItemReference itemRef);
		
		bool CanHoldHands { get; }
		
		bool CanStruggleFromCaught { get; }
		
		bool CheckOptionProvider(Interaction.IInteractOptionProvider provider);

		void SetSneakHideArea(bool inArea);
	}
}
