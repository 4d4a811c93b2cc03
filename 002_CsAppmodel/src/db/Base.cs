/*
 * Base is the common base for entities. Insert and Delete act on the DbSet of the object's runtime
 * type in userDb_base. SaveChanges first inserts a detached object and then saves the whole
 * context. CommonDb calls Created on each instance it materializes.
 */
using System;
using System.Collections.Generic;

namespace CsApp.model.db
{
  public class Base
  {
    public Boolean Cloned = false;

    public Base() { ReLazy(); }
    // переустановка отношений после Clone находится здесь
    public virtual void ReLazy() { }
    // Clone нужно использовать обязательно здесь
    public virtual Base Clone()
    {
      // MemberwiseClone is shallow, so ReLazy runs on the copy to rebuild its references, and the
      // copy is marked as Cloned.
      Base ret = (Base)MemberwiseClone();
      ret.ReLazy();
      ret.Cloned = true;
      return ret;
    }
    public void SaveChanges()
    {
      // A new object is added once, and an object that is already tracked is only saved.
      if (userDb_base.EntityState(this) == System.Data.Entity.EntityState.Detached)
      {
        Insert();
      }
      // Saves every pending change in the context, not just this object's.
      userDb_base.SaveChanges(); // помечает все объекты и заменяет их на настоящие
    }
    public virtual CommonDb userDb_base { get { return UserDb.userDb; } }
    public String Columns(String table, String prefix="")
    {
      return userDb_base.Columns(table, prefix);
    }
    public virtual void InsertSave()
    {
      Insert();
      SaveChanges();
    }
    public virtual void Insert()
    {
      userDb_base.Set(this.GetType()).Add(this); 
    }
    public virtual void DeleteSave()
    {
      Delete();
      SaveChanges();
    }
    public virtual void Delete()
    {
      userDb_base.Set(this.GetType()).Remove(this); 
    }
    public virtual void Created()
    {
    }
  }
}
