using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void GameStartsFromTheLoadingSceneIntoTheMainScene()
	{
		Game.Start();
		Assert.True(SD.MainFlg);
		Assert.NotNull(GameObject.Find("MainObj"));
		Assert.Null(GameObject.Find("Loader"));
	}
}
