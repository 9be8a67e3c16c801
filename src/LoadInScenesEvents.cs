/*
 * Static events let any code announce a chosen campaign, mission or difficulty, or ask to load the
 * next mission or restart, to whatever has subscribed.
 */
using BehaviorDesigner.Runtime;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadInScenesEvents : MonoBehaviour
{

    public delegate void GenericDelegate<T>(T item);

    public static event GenericDelegate<int> SetCampaign;
    public static event GenericDelegate<int> SetMission;
    public static event GenericDelegate<SharedInt> SetDifficulty;

    public delegate void Event();
    public static event Event loadNextMission;
    public static event Event restartMission;

    public static void	Campain(int value)
    {
        // With no subscribers the event is null, so raising it does nothing.
        if (SetCampaign != null)
            SetCampaign(value);
    }
    public static void Mission(int value)
    {
        if (SetMission != null)
            SetMission(value);
    }
    public static void Difficulty(int value)
    {
        // The int is passed where a SharedInt is expected, so it relies on a conversion from int
        // to SharedInt.
        if (SetDifficulty != null)
            SetDifficulty(value);
    }
    public static void NextMission()
    {
        if (loadNextMission != null)
            loadNextMission();
    }
    public static void RestartLevel()
    {
        if (restartMission != null)
            restartMission();
    }
}
