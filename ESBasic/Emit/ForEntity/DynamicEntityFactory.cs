/*
 * Emits entity types at runtime through one shared emitter and caches each type by name, so repeat
 * requests reuse the first emitted type.
 */
using System;
using System.Collections.Generic;

namespace ESBasic.Emit.ForEntity
{
    /// <summary>
    /// 可以动态创建实体类型
    /// </summary>
    public static class DynamicEntityFactory
    {
        private static DynamicEntityEmitter EntityEmitter = new DynamicEntityEmitter(false);
        private static Dictionary<string, Type> EntityDic = new Dictionary<string, Type>();
        public static Type CreateEntityType(string entityTypeName, IDictionary<string, Type> entityPropertyDic,Type parentInterfaceType)
        {
            // One lock covers the check, the emit and the Add, so concurrent callers cannot emit
            // or Add the same name twice.
            lock (EntityEmitter)
            {
                // Only the name is checked, so a later call with other properties still gets the
                // cached type.
                if (!EntityDic.ContainsKey(entityTypeName))
                {
                    Type entityType = EntityEmitter.EmitEntityType(entityTypeName, entityPropertyDic, parentInterfaceType);
                    EntityDic.Add(entityTypeName, entityType);
                }

                return EntityDic[entityTypeName];
            }


        }
    }
}
