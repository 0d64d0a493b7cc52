using UnityEngine;

/// <summary>
/// The scene loader of the game's home scene, as the visual scripting graphs read it: the loader in
/// the scene registers itself when it wakes, and tells whether the home screen is ready and which of
/// its panels (event blade, reward tree upgrade deck) are shown.
/// </summary>
public class SceneLoader : MonoBehaviour
{
    private static SceneLoader s_sceneLoader;

    [SerializeField] private bool _isHomeScreenReady;
    [SerializeField] private bool _homeEventBladeShown;
    [SerializeField] private bool _rewardTreeUpgradeDeckShown;

    public static SceneLoader GetSceneLoader()
    {
        return s_sceneLoader;
    }

    private void Awake()
    {
        s_sceneLoader = this;
    }

    private void OnDestroy()
    {
        if (s_sceneLoader == this)
        {
            s_sceneLoader = null;
        }
    }

    public bool GetIsHomeScreenReady()
    {
        return _isHomeScreenReady;
    }

    public bool GetHomeEventBladeShown()
    {
        return _homeEventBladeShown;
    }

    public bool GetRewardTreeUpgradeDeckShown()
    {
        return _rewardTreeUpgradeDeckShown;
    }
}
