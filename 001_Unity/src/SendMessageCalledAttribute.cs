/*
 * Marker attribute with no members that its AttributeUsage allows only on methods.
 */
using System;

[AttributeUsage(AttributeTargets.Method)]
public class SendMessageCalledAttribute : Attribute { }
