/*
 * Declares EquipmentSlotType as an enum with no named members; its default is zero.
 */
namespace Undying.Inventory
{
	public enum EquipmentSlotType
	{
	}
}
