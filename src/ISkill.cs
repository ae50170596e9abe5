/*
 * Skill description contract: id, name, icon, max level, conditions with their descriptions,
 * per-level description text and a pool flag.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Undying
{
	public interface ISkill
	{
		string   SkillId      { get; }
		string   SkillName    { get; }
		Sprite   Icon         { get; }
		int      MaxLevel     { get; }
		IEnumerable<ISkillCondition> GetSkillConditions();
		IEnumerable<string> GetConditionDescriptions();
		string   GetDescription(int level);
		bool     EnterPoolWhenCodyIsMainPlayer { get; }
	}
}
