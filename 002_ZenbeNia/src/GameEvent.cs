/*
 * Base class for events sent through Events.instance; each instance starts with an empty list of
 * untyped parameters.
 */
using System.Collections.Generic;
using System;

namespace ZenbeNia
{
  [Serializable]
  public class GameEvent
  {
    protected List<object> parameters = new List<object>();

    public List<object> Parameters
    {
      get { return parameters; }
    }
  }
}
