/*
 * Marker attribute for serialized fields that carries no data or behaviour of its own.
 */
using UnityEngine;

public class SearchableEnumAttribute : PropertyAttribute { }
