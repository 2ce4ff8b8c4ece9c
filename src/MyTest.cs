using AnyThinkAds.Api;
using Core;
using Game;
using UnityEngine;

/// <summary>
/// Start and Update are empty, so attaching this component runs no game logic.
/// </summary>
public class MyTest : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
