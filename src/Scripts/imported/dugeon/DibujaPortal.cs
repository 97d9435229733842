/*
 * Lays a LineRenderer path from PortalIn to PortalOut and scrolls its texture. Start builds the
 * points once: a leftward run in half-unit steps, then a quarter-circle arc, then one end point at
 * PortalOut.
 */
using UnityEngine;

public class DibujaPortal : MonoBehaviour
{
    public GameObject PortalIn;
    public GameObject PortalOut;
    public float AjusteSalida;
    private Material _materialLinea;
    private LineRenderer _lineRenderer;
    private float _offset;
    public float VelocidadArena = 5.0f;

    // Use this for initialization
    void Start()
    {
        _lineRenderer = GetComponent<LineRenderer>();
        _materialLinea = _lineRenderer.material;
        BoxCollider collider = PortalIn.GetComponent<BoxCollider>();
        float zTraje = PortalIn.transform.position.z;
        float yTraje = PortalIn.transform.position.y;
        float yorigenSalida = PortalOut.transform.position.y + AjusteSalida;
        float yCentroCarro = yorigenSalida - 0.5f;
        float alturacarro = yCentroCarro - yTraje;
        // The start x is the right edge of PortalIn's box collider.
        float xTrajeInicial = PortalIn.transform.position.x + collider.center.x + collider.size.x/2;
        float xorigensalida = PortalOut.transform.position.x;
        // The arc centre sits one radius to the right of PortalOut, so the arc starts at height
        // yTraje and ends at PortalOut's x.
        float xcentroCarro = xorigensalida + alturacarro;
        // The arc vertex count is pi times the radius, truncated: a radius of 2 gives 6.
        int Distancia = (int)(Mathf.PI * alturacarro);
        int semitrayecto = (int)((xTrajeInicial - xcentroCarro)/ 0.5f);
        int Pasos = Distancia + semitrayecto + 1;
        _lineRenderer.SetVertexCount(Pasos);

        _materialLinea.SetTextureScale("_MainTex", new Vector2(Pasos / 8, 1));
        // FASE 1
        for (int i = 0; i < semitrayecto; ++i)
        {
            _lineRenderer.SetPosition(i, new Vector3(xTrajeInicial - 0.5f * i, yTraje, zTraje));
        }
        // FASE 2
        float grados = 0;
        // Dividing by Distancia-1 makes the last arc point land exactly at a quarter turn; a
        // radius of 2 gives steps of pi/10.
        float inceremnto = Mathf.PI / 2 / (Distancia - 1);
        for (int i = 0; i < Distancia; ++i)
        {
            _lineRenderer.SetPosition(i + semitrayecto, new Vector3(xcentroCarro - alturacarro * Mathf.Sin(grados),
                yCentroCarro - alturacarro * Mathf.Cos(grados), zTraje));
            grados += inceremnto;
        }
        // FASE 3
        _lineRenderer.SetPosition(Distancia+semitrayecto, new Vector3(xorigensalida, yorigenSalida, zTraje));
    }

    void Update()
    {
        _offset -= Time.deltaTime * VelocidadArena;
        if (_offset < 0)
        {
            // Adding back the rounded value keeps the offset near zero: -0.7 becomes 0.3, and -0.3
            // stays as it is.
            _offset -= Mathf.RoundToInt(_offset);
        }
        _materialLinea.SetTextureOffset("_MainTex", new Vector2(_offset, 0));
    }
}
