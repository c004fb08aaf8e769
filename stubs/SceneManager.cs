// Plain stand-in for Unity's scene management; not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public class Scene
{
    public string name;
    public int buildIndex;
    public List<GameObject> objects = new();
}

public static class SceneManager
{
    public static string[] scenesInBuild = { };
    public static Action<Scene> sceneLoaded;
    static Scene activeScene = new();

    public static Scene GetActiveScene() => activeScene;

    public static void LoadScene(string sceneName) => LoadScene(Array.IndexOf(scenesInBuild, sceneName));

    /// <summary>
    /// Loads and calls sceneLoaded at once; Unity completes LoadScene the next frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex)
    {
        foreach (GameObject obj in activeScene.objects.ToArray())
            Object.Destroy(obj);
        activeScene = new Scene { name = scenesInBuild[sceneBuildIndex], buildIndex = sceneBuildIndex };
        sceneLoaded(activeScene);
    }
}
