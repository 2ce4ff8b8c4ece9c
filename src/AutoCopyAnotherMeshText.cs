/*
 * Copies another TextMesh's text onto this object's TextMesh at Start and on every Update, in edit
 * mode too. While anotherText is unassigned, its own text stays unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
 
[AddComponentMenu("UI/Effects/AutoCopyAnotherMeshText")]
[ExecuteInEditMode()]
[RequireComponent(typeof(TextMesh))]
public class AutoCopyAnotherMeshText : MonoBehaviour {
    public TextMesh anotherText;
    private TextMesh selfText;
 
    void Start () {
        selfText = transform.GetComponent<TextMesh>();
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
