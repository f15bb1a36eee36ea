/*
 * Moves this object in a random drift that turns back at the local box xMin..xMax, yMin..yMax,
 * plus a steady slide along its own right axis whose direction flips on touching an object tagged
 * image.
 */
using UnityEngine;

public class balls : MonoBehaviour
{
    public float velocidadMax;
    public float speed = 3f;
    public float xMax;
    public float yMax;
    public float xMin;
    public float yMin;

    private float x;
    private float y;
    private float tiempo;
    private float dir = 1f;
    void Start()
    {
        x = Random.Range(-velocidadMax, velocidadMax);
        y = Random.Range(-velocidadMax, velocidadMax);

        transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        // tiempo counts seconds since the drift last changed; crossing any edge, or one full
        // second without crossing one, picks new drift values.
        tiempo += Time.deltaTime;

        if (transform.localPosition.x > xMax)
        {
            // Past an edge, only the component across that edge is redrawn, with a sign that
            // points back inside: with velocidadMax 0.05, leaving past xMax gives x in -0.05..0.
            x = Random.Range(-velocidadMax, 0);
            tiempo = 0;
        }

        //DERECHA
        if (transform.localPosition.x < xMin)
        {
            x = Random.Range(0, velocidadMax);
            tiempo = 0;
        }

        //ARRIBA
        if (transform.localPosition.y > yMax)
        {
            y = Random.Range(-velocidadMax, 0);
            tiempo = 0;
        }

        //ABAJO
        if (transform.localPosition.y < yMin)
        {
            y = Random.Range(0, velocidadMax);
            tiempo = 0;
        }

        if (tiempo > 1)
        {
            x = Random.Range(-velocidadMax, velocidadMax);
            y = Random.Range(-velocidadMax, velocidadMax);
            tiempo = 0;
        }

        // x and y are added once per frame, not scaled by frame time.
        transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);

        transform.Translate(Vector3.right * Time.deltaTime*dir*speed);

    }
    private void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag=="image")
        {
            dir *= -1;
        }
    }

}
