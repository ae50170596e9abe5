/*
 * Full contract for a controllable character on top of ICharacter: movement and navigation,
 * receiving, providing and equipping items, string-keyed attributes and buffs, food and placement
 * items, HP control, level and sleep transitions, and a command queue with a command mode. Many
 * operations come as a Check or Can query next to a Try or action call, so a caller can test first
 * and act afterwards. Asynchronous movement returns a UniTask and takes a cancellation token.
 */
using Cysharp.Threading.Tasks;
using Undying.GameCharacter.Buff;
using Undying.Inventory;
using Undying.Item;
using Undying.Resource;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Scripting;

namespace Undying.GameCharacter.Player
{
    /// <summary>
    /// IPlayer 代表了一个可操作的 [角色] 。
    /// </summary>
    public interface IPlayer : ICharacter
    {
        bool IsWeak { get; }
        Vector3 Velocity { get; }
        bool IsIdle { get; }
        bool IsRunning { get; }
        bool IsCrafting { get; }
        bool InDanger { get; }
        Vector3 HandPosition { get; }
        bool IsStinky { get; }
        bool IsPoisoned { get; }
        GameObject LastAttacker { get; }
        bool LockHP { get; set; }
        bool IsSickness { get; }
        bool IsActive { get; }

        MemberType GetMemberType();

        /// <summary>
        /// The Try form reports success as a bool and hands out item references; the next method
        /// has no success flag and returns an ItemInfo remainder through restItem instead.
        /// </summary>
        bool TryReceiveItem(ItemInfo item, out ItemReference[] itemRef);

        void ReceiveItemAsMuchAsPossible(ItemInfo item, out ItemInfo restItem);

        bool TryProvideItem(string itemId, int count, out ItemInfo result);

        /// <summary>
        /// Attributes are keyed by plain strings, so a mistyped id still compiles and can only show
        /// up at run time.
        /// </summary>
        float GetAttributeValue(string attributeId);

        void SetAttributeValue(string attributeId, float value);

        /// <summary>
        /// Callers that omit the last two arguments pass AttributeChangeType.Unknown and a null
        /// detail.
        /// </summary>
        void AddAttributeValue(string attributeId, float deltaValue, AttributeChangeType changeValueType = AttributeChangeType.Unknown,
            string detail = null);

        int GetCanReceiveCount(string itemId);

        Transform GetEnemyTarget();

        /// <summary>
        /// The CancellationToken is how a caller stops waiting on the returned UniTask.
        /// </summary>
        UniTask MoveTo(Vector3 targetPosition, float moveSpeed, float stopDistance, System.Threading.CancellationToken token);

        bool TryEquip(ItemReference item);

        /// <summary>
        /// Two overloads: this one unequips by slot, the next by item reference.
        /// </summary>
        void UnEquip(EquipmentSlotType slot);

        void UnEquip(ItemReference itemRef);

        /// <summary>
        /// Buffs are added as objects but fetched, removed and tested by string id, so the id is
        /// what links these calls together.
        /// </summary>
        void AddBuff(ICharacterBuff buff);

        ICharacterBuff GetBuff(string buffId);

        void RemoveBuff(string buffId);

        void AddSlot(int count);

        void TakeItemFromStorageSpot(GameObject storageSpotObj, ItemReference itemRef);

        void TakeItemFromMailbox(object twitchDropData, ItemReference itemRef);

        void SetPosition(Vector3 targetPos);

        void Move(Vector3 offset);

        void RotateTo(Vector3 targetPos);

        void Destroy();

        bool HasBuff(string buffId);

        ICharacterBuff[] GetAllBuffs();

        bool CheckCanArrive(Vector3 pos);

        bool FindToolWithItemId(string itemId, float endurance, out ItemReference itemRef);

        bool FindToolWithGroupId(string groupId, float endurance, out ItemReference itemRef);

        bool TryCostEndurance(string itemId, float endurance);

        /// <summary>
        /// Preserve keeps this property from being removed by Unity's code stripping when nothing
        /// references it directly.
        /// </summary>
        [Preserve]
        bool CanTeleport { get; }

        bool IsSneaking { get; }
        
        bool CanCreateSound { get; }
        bool InSneakHideArea();
        
        //Command模式。切换到Command模式时该状态机暂停，依赖于该状态机的Graph，procedure等都应该暂停。
        bool CommandMode { get; }
        Vector3 CommandDestination { get; set; }
        float CommandMoveSpeed { get; set; }
        bool CanChangeEquipment { get; }
        void                   HpRestoreToFull          ();
        void                   RefreshHpRange           ();
        void                   EnterCommandMode();
        void                   ExitCommandMode();
        float                  GetFoodEffectAdjustPercent(string itemId, string attributeId);
        void                   InvokeUseItemAnimation(string itemId);
        void                   PreChangeLevel           ();
        void                   PostChangeLevel(bool isFromWorldMap);
        bool                   TryEatFood               (ItemReference itemRef);
        bool                   CheckCanEatFood          (ItemReference itemRef);
        bool                   CheckCanEquipItem(ItemReference itemRef);
        bool                   CheckCanUnEquipItem(ItemReference itemRef);
        bool                   TryUsePlacementItem(ItemReference itemRef);
        float GetActionSpeedRate();
        /// <summary>
        /// The NavMeshPath is passed in by the caller rather than returned.
        /// </summary>
        bool                   CalculatePath            (Vector3 destination, NavMeshPath path);
        void                   PreSleep                 ();
        void                   TryFogCough              ();
        float GetMovementSpeedAdjustPercent();
        
        bool IsStun { get; }
        
        void OnAddBuff(ICharacterBuff buff);
        
        void RecoverHp(float value);

        void CostHp(float value);

        Animator Animator { get; }

        bool CanUseItem { get; }

        /// <summary>
        /// Check form of PushCommand; the interface itself does not force a caller to check before
        /// pushing.
        /// </summary>
        bool CheckCanPushCommand(ICharacterCommand command);

        void PushCommand(ICharacterCommand command);

        void CancelCurrentCommand();

        void Teleport(Vector3 position);
    }
}
