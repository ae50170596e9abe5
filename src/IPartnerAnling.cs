/*
 * Partner that is also an Anling, adding a calm-down call.
 */
namespace Undying
{
	public interface IPartnerAnling : IPartner, Undying.GameCharacter.IAnling
	{
		void CalmDown ();
	}
}
