using UnityEngine;
public class cameras : MonoBehaviour
{
    // Use this for initialization

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        GameObject koordi = GameObject.Find("Player");
        // Copies only the player's x and y; z stays at -10, behind the play plane.
        transform.position = new Vector3(koordi.transform.position.x, koordi.transform.position.y, -10.0f);
    }
    public Vector3 Convert(Vector3 poz)
    {
        Vector3 ciu = camera.ScreenToWorldPoint(poz);
        // Flattens the result onto the play plane.
        ciu.z = 0.0f;
        return ciu;

    }
}
