/*
 * Declares a handler and event arguments that hand a sequence of model types to subscribers; the
 * constructor stores the sequence as given, and outside code can only read it.
 */
using System;
using System.Collections.Generic;

namespace JsMapper.BO.Events
{
    public delegate void JsModelCollectionHandler(object sender, JsModelCollectionEventArgs args);

    /// <summary>
    /// Hands on the types found marked with JsModelAttribute.
    /// </summary>
    public class JsModelCollectionEventArgs : EventArgs
    {
        public JsModelCollectionEventArgs(IEnumerable<Type> jsModelCollection)
        {
            JsModelCollection = jsModelCollection;
        }

        public IEnumerable<Type> JsModelCollection { get; private set; }
    }
}
