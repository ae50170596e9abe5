/*
 * Cody-specific contract: navmesh toggle, hide-point state, per-ability experience, reload time,
 * throwable item, primary target and shot cooldown.
 */
using Undying.Inventory;
using UnityEngine;

namespace Undying.GameCharacter
{
    public interface ICody
    {
        bool NavmeshAgentEnable { get; set; }
        bool Appeasing { get; }

        (bool, string) WantSofaPlay { get; }

        bool CheckInHidePoint();

        void SetInHidePoint(bool value);

        float RemainReloadTimeNormalized { get; }

        /// <summary>
        /// Experience is added and read as an int, keyed by BasicAbilityType.
        /// </summary>
        void AddExp(BasicAbilityType basicAbilityType, int exp);

        int GetExp(BasicAbilityType basicAbilityType);

        ItemReference ThrowableItem { get; }

        GameObject PrimaryTarget { get; }

        void ShootEnterCoolDown();
    }
}
