/*
 * Serializable root holding a version string and the list of area games.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class AreaResListJson
{
    public string version = string.Empty;
    public List<AreaGameItem> Games = new List<AreaGameItem>();
}
