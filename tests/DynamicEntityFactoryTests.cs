using System;
using System.Collections.Generic;
using ESBasic.Emit.ForEntity;
using Xunit;

public interface INamed
{
    string Name { get; set; }
}

public class DynamicEntityFactoryTests
{
    [Fact]
    public void CreatesTypeOncePerName()
    {
        Type type = DynamicEntityFactory.CreateEntityType("Named", new Dictionary<string, Type> { ["Name"] = typeof(string), ["Age"] = typeof(int) }, typeof(INamed));
        INamed entity = (INamed)Activator.CreateInstance(type);
        entity.Name = "a";
        type.GetProperty("Age").SetValue(entity, 3);
        Assert.Equal("a", entity.Name);
        Assert.Equal(3, type.GetProperty("Age").GetValue(entity));
        Assert.Same(type, DynamicEntityFactory.CreateEntityType("Named", new Dictionary<string, Type>(), null));
        Assert.Empty(DynamicEntityFactory.CreateEntityType("Plain", new Dictionary<string, Type>(), null).GetInterfaces());
    }
}
