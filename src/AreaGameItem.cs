/*
 * Serializable record naming one area game with its picture and sound path lists.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class AreaGameItem
{
    public string AreaGameName = string.Empty;
    public List<string> pic_path_list = new List<string>();
    public List<string> sound_path_list = new List<string>();
}
