/*
 * Checks that one start goes from the loading scene into the main scene, leaving the main object
 * in place and removing the loader.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void GameStartsFromTheLoadingSceneIntoTheMainScene()
	{
		Game.Start();
		Assert.True(SD.MainFlg);
		Assert.Contains(Host.Objects, g => g.name == "MainObj");
		// The loader object must be gone once the main scene is up.
		Assert.DoesNotContain(Host.Objects, g => g.name == "Loader");
	}
}
