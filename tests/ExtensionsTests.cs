/*
 * Checks that Extensions.Pop returns "b", then "a", from a two-item list, and that a third call on
 * the emptied list throws Il2CppException.
 */
using Xunit;

public class ExtensionsTests
{
	[Fact]
	public void PopTakesLastItemThenThrowsOnEmptyList()
	{
		Il2CppSystem.Collections.Generic.List<string> list = new() { "a", "b" };
		Assert.Equal("b", JSON.Extensions.Pop(list));
		Assert.Equal("a", JSON.Extensions.Pop(list));
		Assert.Throws<Il2CppInterop.Runtime.Il2CppException>(() => JSON.Extensions.Pop(list));
	}
}
