/*
 * Four language codes, EN to JA, valued 0 to 3 in declared order.
 */
namespace VisualExpert.AI.Common.Models
{
	public enum VEAILanguage
	{
		EN,
		FR,
		ES,
		JA,
	}
}
