/*
 * Common character contract over ILife and IDestructible: settable position, damage intake,
 * activation, equipment queries, and attacking, trapped and dying states.
 */
using Undying.GameCharacter.Attack;
using Undying.Inventory;
using UnityEngine;

namespace Undying.GameCharacter
{
    public interface ICharacter : ILife, IDestructible
    {
        Vector3 Position { get; set; }
        CharacterType CharacterType { get; }
        void OnDamage(IAttackDamage attackDamage);
        Transform GetTransform();
        void Activate();
        void Deactivate();
        ItemReference GetEquipment(EquipmentSlotType slotType);
        bool CheckItemIsEquipped(ItemReference itemRef);
        bool IsAttacking();
        bool IsTrapped { get; }
        bool IsDying { get; }
        float DyingProgress { get; }
        /// <summary>
        /// Takes a speed, a time step and a stop distance, and reports its outcome as a bool.
        /// </summary>
        bool MoveToward(Vector3 destination, float speed, float deltaTime, float stopDistance);
    }
}
