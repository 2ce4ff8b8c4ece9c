/*
 * Copies another UI Text's text onto this object's Text at Start and on every Update, in edit mode
 * too. While anotherText is unassigned, its own text stays unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
 
[AddComponentMenu("UI/Effects/AutoCopyAnotherUIText")]
[ExecuteInEditMode()]
[RequireComponent(typeof(Text))]
public class AutoCopyAnotherUIText : MonoBehaviour {
    public Text anotherText;
    private Text selfText;
 
    void Start () {
        selfText = transform.GetComponent<Text>();
        if(anotherText!=null)
        {
            selfText.text = anotherText.text;
        }
    }
 
 
    void Update () {
        if(anotherText!=null)
        {
            selfText.text = anotherText.text;
        }
    }
}
