// Stand-in for Behavior Designer, which is not on these machines.
namespace BehaviorDesigner.Runtime
{
	public class SharedInt
	{
		public int Value;

		public static implicit operator SharedInt(int value)
		{
			return new SharedInt { Value = value };
		}
	}
}
