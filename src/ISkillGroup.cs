using System.Collections.Generic;
using UnityEngine;

namespace Undying
{
	/// <summary>
	/// Skill group: an id, an icon, and sequences of basic and advanced skills.
	/// </summary>
	public interface ISkillGroup
	{
		string                GroupId { get; }
		IEnumerable<ISkill>   BasicSkills { get; }
		IEnumerable<ISkill>   AdvancedSkills { get; }
		Sprite                Icon { get; }
	}
}
