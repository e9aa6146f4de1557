/*
 * Links the TelephonePole children of this object with wires. Each pole is paired with its nearest
 * pole that no other pole has taken, each pair gets numberOfConnections line objects, and every
 * frame those lines are bent into sagging, wind-swayed wires. connections, lineRenderers,
 * linePositions and randomOffsets all use the same connection index, and UpdateLineRenderers
 * relies on that alignment. Wire c runs between connectionPoints[c] on the two poles.
 */
using UnityEngine;

[RequireComponent(typeof(LineRenderer))]
public class TelephonePoleManager : MonoBehaviour
{
    [Header("Pole Settings")]
    public float maxSearchDistance = 100f;
    public int lineSegments = 10;
    public float windSpeed = 1f;
    public float windStrength = 0.5f;
    public float gravityStrength = 0.2f;

    [Range(0, 1)]
    public float randomnessFactor = 0.5f;

    public int numberOfConnections = 2; // Number of connections between poles

    [Header("Line Settings")]
    public Material lineMaterial;

    public bool castTwoSidedShadows;
    
    private System.Collections.Generic.List<PoleConnection> connections = new System.Collections.Generic.List<PoleConnection>();
    private System.Collections.Generic.List<LineRenderer[]> lineRenderers = new System.Collections.Generic.List<LineRenderer[]>();
    private Vector3[][][] linePositions;
    /// <summary>
    /// Each wire gets a phase offset in [-1, 1], drawn once, so wires sway out of step with each
    /// other but never jump between frames.
    /// </summary>
    private float[][] randomOffsets;

    [System.Serializable]
    private class PoleConnection
    {
        public TelephonePole pole;
        public TelephonePole closestPole;
        public float distance;
    }

    void Awake()
    {
        FindAllClosestPoles();
        // This second rebuild queues the renderers that FindAllClosestPoles just created for
        // destruction at the end of the frame, replaces them, and redraws the random offsets.
        InitializeLineRenderers();
    }
    
    void InitializeLineRenderers()
    {
        // Clear existing line renderers
        foreach (var renderers in lineRenderers)
        {
            foreach (var renderer in renderers)
            {
                if (renderer != null)
                    Destroy(renderer.gameObject);
            }
        }
        lineRenderers.Clear();

        // Create line renderers for each connection
        for (int i = 0; i < connections.Count; i++)
        {
            var connection = connections[i];
            // An unpaired pole keeps an empty slot, so renderer sets stay at their connection's index.
            if (connection.closestPole == null)
            {
                lineRenderers.Add(new LineRenderer[0]);
                continue;
            }

            LineRenderer[] poleRenderers = new LineRenderer[numberOfConnections];
            for (int j = 0; j < numberOfConnections; j++)
            {
                GameObject lineObj = new GameObject($"Line_{connection.pole.name}_to_{connection.closestPole.name}_Conn{j}");
                lineObj.transform.SetParent(transform);
                
                LineRenderer lineRenderer = lineObj.AddComponent<LineRenderer>();
                lineRenderer.positionCount = lineSegments;
                lineRenderer.startWidth = 0.1f;
                lineRenderer.endWidth = 0.1f;
                lineRenderer.material = lineMaterial ?? new Material(Shader.Find("Sprites/Default"));
                lineRenderer.startColor = Color.green;
                lineRenderer.endColor = Color.green;
                lineRenderer.shadowCastingMode = castTwoSidedShadows ? UnityEngine.Rendering.ShadowCastingMode.TwoSided : UnityEngine.Rendering.ShadowCastingMode.On;
                lineRenderer.receiveShadows = true;
                
                poleRenderers[j] = lineRenderer;
            }
            lineRenderers.Add(poleRenderers);
        }

        // Initialize positions array for each connection
        linePositions = new Vector3[lineRenderers.Count][][];
        // Slots are also allocated for empty entries, so the indices here stay matched to
        // connections.
        randomOffsets = new float[lineRenderers.Count][];
        for (int i = 0; i < lineRenderers.Count; i++)
        {
            linePositions[i] = new Vector3[numberOfConnections][];
            randomOffsets[i] = new float[numberOfConnections];
            for (int j = 0; j < numberOfConnections; j++)
            {
                linePositions[i][j] = new Vector3[lineSegments];
                // Initialize consistent random offset for each line
                randomOffsets[i][j] = Random.Range(-1f, 1f);
            }
        }
    }

    public void FindAllClosestPoles()
    {
        connections.Clear();
        // Holds the poles already chosen as someone's target. No pole can be chosen as a target
        // more than once, which makes the pairing greedy and dependent on child order.
        System.Collections.Generic.HashSet<TelephonePole> assignedPoles = new System.Collections.Generic.HashSet<TelephonePole>();

        TelephonePole[] allPoles = GetComponentsInChildren<TelephonePole>();

        // First pass: Find closest pole for each pole
        foreach (TelephonePole pole in allPoles)
        {
            PoleConnection connection = new PoleConnection { pole = pole };
            // Example: with poles A, B and C in a row and A visited first, A takes B. B then takes
            // whichever of A and C is nearer, because only B has been assigned so far.
            FindClosestPole(pole, allPoles, assignedPoles, connection);
            connections.Add(connection);
        }

        // Second pass: Resolve conflicts
        foreach (var connection in connections)
        {
            if (connection.closestPole != null)
            {
                // Check if this pair is already handled in the reverse direction
                var reverseConnection = connections.Find(c => c.pole == connection.closestPole);
                // Only mutual pairs (A→B and B→A) are resolved here, because such a pair would
                // draw the same wires twice.
                if (reverseConnection?.closestPole == connection.pole)
                {
                    // If both poles point to each other, ensure mutual connection
                    // by having the pole with the lower instance ID keep its assignment
                    if (connection.pole.GetInstanceID() < connection.closestPole.GetInstanceID())
                    {
                        // Reassign the other connection
                        PoleConnection otherConnection = connections.Find(c => c.pole == connection.closestPole);
                        FindClosestPole(otherConnection.pole, allPoles, assignedPoles, otherConnection, true);
                    }
                    else
                    {
                        // Reassign this connection
                        FindClosestPole(connection.pole, allPoles, assignedPoles, connection, true);
                    }
                }
            }
        }

        InitializeLineRenderers();
    }
    private void FindClosestPole(TelephonePole pole, TelephonePole[] allPoles, System.Collections.Generic.HashSet<TelephonePole> assignedPoles, 
                               PoleConnection connection, bool forceReassign = false)
    {
        // If forcing reassignment or connection doesn't exist, or if pole is not assigned
        if (!forceReassign && connection.closestPole != null && !assignedPoles.Contains(pole))
        {
            return;
        }

        connection.closestPole = null;
        connection.distance = float.MaxValue;

        foreach (TelephonePole otherPole in allPoles)
        {
            // A searching pole without two valid points skips every candidate and stays unpaired.
            if (otherPole == pole || assignedPoles.Contains(otherPole) || 
                !pole.HasValidConnectionPoints() || !otherPole.HasValidConnectionPoints())
                continue;

            Vector3 directionToPole = otherPole.transform.position - pole.transform.position;
            float distanceToPole = directionToPole.magnitude;

            // A maxSearchDistance of zero or less removes the range limit.
            if (maxSearchDistance > 0 && distanceToPole > maxSearchDistance)
                continue;

            if (distanceToPole < connection.distance)
            {
                connection.distance = distanceToPole;
                connection.closestPole = otherPole;
            }
        }

        // If found a valid closest pole, mark it as assigned
        if (connection.closestPole != null)
        {
            // Only the new target is marked. A target the pole held before a forced re-search
            // stays in assignedPoles.
            assignedPoles.Add(connection.closestPole);
        }
    }

    void Update()
    {
        UpdateLineRenderers();
    }

    void UpdateLineRenderers()
    {
        for (int i = 0; i < lineRenderers.Count; i++)
        {
            var connection = connections[i];
            var poleRenderers = lineRenderers[i];

            // Wires are hidden for pairs where either pole no longer has valid points. An unpaired
            // slot holds an empty renderer array, so nothing happens for it.
            if (connection.closestPole == null || !connection.pole.HasValidConnectionPoints() || 
                !connection.closestPole.HasValidConnectionPoints())
            {
                foreach (var renderer in poleRenderers)
                    renderer.enabled = false;
                continue;
            }


            for (int c = 0; c < numberOfConnections; c++) {


            LineRenderer lineRenderer = poleRenderers[c];
                lineRenderer.enabled = true;
                
                Vector3 start = connection.pole.connectionPoints[c].transform.position;
                Vector3 end = connection.closestPole.connectionPoints[c].transform.position;
                float distance = Vector3.Distance(start, end);
                
                for (int j = 0; j < lineSegments; j++)
                {
                    // t runs from 0 to 1 inclusive, so with 10 segments it steps by 1/9.
                    float t = (float)j / (lineSegments - 1);
                    Vector3 basePosition = Vector3.Lerp(start, end, t);
                    
                    if (j == 0 || j == lineSegments - 1)
                    {
                        linePositions[i][c][j] = basePosition;
                        continue;
                    }

                    // Use consistent random offset for this line
                    float randomOffset = randomOffsets[i][c] * randomnessFactor;
                    // Combining time with position along the wire makes the sway vary over time
                    // and along the span. The stored offset, scaled by randomnessFactor, shifts
                    // each wire's phase.
                    float windOffset = Mathf.Sin(Time.time * windSpeed + t * Mathf.PI + randomOffset) * windStrength;
                    // Sway is horizontal and perpendicular to the span. For a purely vertical span
                    // the cross product is zero, so the wire does not sway.
                    Vector3 windDirection = Vector3.Cross(Vector3.up, (end - start)).normalized;
                    Vector3 windForce = windDirection * windOffset;

                    // Sag grows with span length and peaks mid-span. Distance 20 with
                    // gravityStrength 0.2 gives sin(π·0.5)·0.2·20 = 4 units at t = 0.5, and about
                    // 3.46 at t = 1/3.
                    float gravityCurve = Mathf.Sin(t * Mathf.PI) * gravityStrength * distance;
                    Vector3 gravityForce = Vector3.down * gravityCurve;

                    linePositions[i][c][j] = basePosition + windForce + gravityForce;
                }

                lineRenderer.SetPositions(linePositions[i][c]);
            }
        }
    }

    private void OnDrawGizmosSelected()
    {
        for (int i = 0; i < connections.Count; i++)
        {
            var connection = connections[i];
            if (connection.closestPole != null &&
                connection.pole.HasValidConnectionPoints() &&
                connection.closestPole.HasValidConnectionPoints())
            {
                Gizmos.color = Color.green;
                for (int c = 0; c < numberOfConnections; c++)
                {
                    // When the object is selected, draws straight lines between matched points.
                    // Nothing appears until FindAllClosestPoles has filled connections.
                    Gizmos.DrawLine(
                        connection.pole.connectionPoints[c].transform.position, 
                        connection.closestPole.connectionPoints[c].transform.position);
                }


            }
        }
    }
}
