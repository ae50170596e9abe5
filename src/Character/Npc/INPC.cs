/*
 * NPC contract adding friendly, bad-guy and has-attacked flags to IHuman.
 */
namespace Undying.GameCharacter
{
    public interface INPC : IHuman
    {
        bool IsFriendly { get; }
        bool IsBadGuy { get; }
        bool HasAttackUs { get; }
    }
}
