/*
 * Implements the OpenAccess PersistenceCapable hooks for EntitySMLOUVY, passing serialization and
 * flag work to an attached state manager and handling field work one field number at a time
 * through per-field methods.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI;

namespace JaldaLia.Entities
{
/* Start of Entity definition */
public partial class EntitySMLOUVY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
        
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedPreSerialize()
{
// With no state manager attached, the call is skipped and nothing happens.
this.OpenAccessEnhancedStateManager?.PreSerialize(this);
}
    
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFlags()
{
// Without a state manager, the flags keep their current value.
if ((this.OpenAccessEnhancedStateManager == null))
{
			return ;
}
this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
}
        
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
{
// Fields are handled in array order, and an empty array does nothing.
for (int i = 0; (i <= (fieldNumbers.Length - 1)); i = (i + 1))
{
this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
}
}
        
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
{
// Same order and empty-array behaviour as the replace loop.
for (int i = 0; (i <= (fieldNumbers.Length - 1)); i = (i + 1))
{
this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
}
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
// Creates a blank instance through the parameterless constructor.
return new EntitySMLOUVY();
}
}
}
