namespace Undying
{
	public interface IPartnerAnling : IPartner, Undying.GameCharacter.Player.IPlayer, Undying.GameCharacter.ICharacter, ILife, IDestructible, Undying.GameCharacter.IAnling
	{
		void CalmDown ();
	}
}
