/*
 * Keeps the built model descriptions in insertion order for JsModelManager to read. Add(Type) and
 * AddRange reach the generic Add<T> through reflection. Duplicates are not checked, so adding a
 * type twice stores two entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JsMapper.BO;

namespace JsMapper.BL
{
    public class JsModelRepository
    {
        #region Constructors
        public JsModelRepository()
        {
            Repository = new List<IJsModel>();
        }
        #endregion

        #region Properties

        private List<IJsModel> Repository { get; set; }

        #endregion

        #region Methods

        #region Add
        
        public void Add<T>() where T : class
        {
            var model = JsModelBuilder.Create<T>();
            Repository.Add(model);
        }

        public void Add(Type t)
        {
            // Type.EmptyTypes selects the parameterless Add<T>; t must be a class or
            // MakeGenericMethod throws.
            var mi = GetType().GetMethod("Add", Type.EmptyTypes);
            var genericMi = mi.MakeGenericMethod(t);
            genericMi.Invoke(this, null);
        }

        public void AddRange(IEnumerable<Type> types)
        {
            foreach (var type in types)
            {
                Add(type);
            }
        }
        #endregion

        #region Get

        public JsModel<T> Get<T>() where T : class
        {
            // First throws when no model of type T has been added.
            return Repository.OfType<JsModel<T>>().First();
        }

        public IJsModel Get(Type t)
        {
            // Returns null when absent, and the earliest entry when a type was added more than
            // once.
            return Repository.FirstOrDefault(x => x.ModelType == t);
        }

        public IEnumerable<IJsModel> GetAll()
        {
            // Callers get the backing list itself.
            return Repository;
        } 
        #endregion
        
        #endregion
    }
}
