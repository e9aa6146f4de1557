/*
 * Draws a cable between two poles with a LineRenderer, recomputing segments + 1 points every
 * frame. Each point lies on the straight line between the poles, lowered by a parabolic sag and
 * displaced by two Perlin-noise wind offsets. Both end points stay pinned to the poles.
 * randomOffset shifts the noise per cable so neighbouring lines sway differently.
 */
using UnityEngine;

public class WindLine : MonoBehaviour
{
    public Transform pole1;
    public Transform pole2;
    public int segments = 10;
    public float windStrength = 0.5f;
    public float swaySpeed = 0.5f;
    public float sagAmount = 2f;

    private LineRenderer lineRenderer;
    private float randomOffset;

    void Start()
    {
        lineRenderer = GetComponent<LineRenderer>();
        lineRenderer.positionCount = segments + 1;
        lineRenderer.useWorldSpace = true;
        randomOffset = Random.Range(0f, 10f);
        Debug.Log("Pole1 Position: " + pole1.position + ", Pole2 Position: " + pole2.position + ", Random Offset: " + randomOffset);
        UpdateLinePositions();
    }

    void Update()
    {

        UpdateLinePositions();
    }

    void UpdateLinePositions()
    {
        Vector3 start = pole1.position;
        Vector3 end = pole2.position;
        float distance = Vector3.Distance(start, end);
        Vector3 windDirection;

        // Calculate the direction of the wind
        Vector3 lineDirection = end - start;
        // Horizontal direction perpendicular to the cable; if the poles are vertically aligned,
        // the cross product is zero and this offset vanishes.
        windDirection = Vector3.Cross(lineDirection.normalized, Vector3.up).normalized;

        for (int i = 0; i <= segments; i++)
        {
            // E.g. segments 10 and i 5 give t 0.5, the midpoint.
            float t = (float)i / segments;
            Vector3 pointOnLine = Vector3.Lerp(start, end, t);

            // Apply sag
            float sag = sagAmount * (1 - 4 * (t - 0.5f) * (t - 0.5f)); // Parabola for sag
            Vector3 sagOffset = Vector3.down * sag;

            // Apply wind effect
            float windX = (Mathf.PerlinNoise(Time.time * swaySpeed + i * 0.1f + randomOffset, 0) * 2 - 1) * windStrength;
            Vector3 windOffsetX = Vector3.up * windX;

            float windZ = (Mathf.PerlinNoise(Time.time * swaySpeed + i * 0.1f + randomOffset, 1) * 2 - 1) * windStrength;
            Vector3 windOffsetZ = windDirection * windZ;

            // Do not apply sag or wind effect to the first and last points
            if (i == 0 || i == segments)
            {
                lineRenderer.SetPosition(i, pointOnLine);
            }
            else
            {
                lineRenderer.SetPosition(i, pointOnLine + sagOffset + windOffsetX + windOffsetZ);
            }
        }
    }

}
