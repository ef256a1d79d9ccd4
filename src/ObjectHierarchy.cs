using UnityEngine;

public class ObjectHierarchy : MonoBehaviour
{
    public GameObject Land1;
    public GameObject Land2;
    public GameObject TopUI;

    // Start is called before the first frame update
    void Start()
    {
        // Each call moves its object to first sibling, so Land2 ends up drawn first and Land1 just
        // after it.
        Land1.transform.SetAsFirstSibling();
        Land2.transform.SetAsFirstSibling();
    }
}
