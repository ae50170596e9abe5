/*
 * String keys for character attributes, plus three numeric edge values.
 */
namespace Undying.GameCharacter.Attribute
{
	public static class GameUserAttributesType
	{
		/// <summary>
		/// Being const, these strings are copied into each compiled caller, so changing one means
		/// rebuilding code in other assemblies that uses it.
		/// </summary>
		public const string Hp = "Hp";
		public const string Hunger = "Hunger";
		public const string Thirsty = "Thirsty";
		public const string Pressure = "Pressure";
		public const string PressureDirection = "PressureDirection";
		public const string Health = "Health";
		public const string Temperature = "Temperature";
		public const string Speed = "Speed";
		public const string Virus = "Virus";
		public const string SleepFlag = "SleepFlag";
		public const string ZombieFlag = "ZombieFlag";
		public const string MoralStress = "MoralStress";
		public const string RelationshipStress = "RelationshipStress";
		public const string UncertaintyStress = "UncertaintyStress";
		public const string State = "State";
		public const string Affection = "Affection";
		public const string StayHomeFlag = "StayHomeFlag";

		/// <summary>
		/// The edges ascend: VeryLow 5, Low 20, Normal 50; which values are compared against them
		/// is left to callers.
		/// </summary>
		public const float attEdge_VeryLow = 5f;
		public const float attEdge_Low = 20f;
		public const float attEdge_Normal = 50f;
	}
}
