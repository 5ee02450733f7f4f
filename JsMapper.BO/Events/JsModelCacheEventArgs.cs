/*
 * Declares a cache event handler whose arguments carry no data.
 */
using System;

namespace JsMapper.BO.Events
{
    public delegate void JsModelCacheHandler(object sender, JsModelCacheEventArgs args);

    public class JsModelCacheEventArgs : EventArgs
    {
    }
}
