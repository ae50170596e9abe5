/*
 * Skill condition exposing only a description term string.
 */
namespace Undying
{
	public interface ISkillCondition
	{
		string DescriptionTerm { get; }
	}
}
