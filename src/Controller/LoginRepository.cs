/*
 * Reads, adds and deletes login accounts in the database at
 * ResourcesLocation.DataBaseAbsolutePath, of the kind given by Program.DatabaseType. AllUsers
 * copies each stored CobaltLoginData into a LoginEntity, collected in a BindingList wrapped by a
 * LoginCollectionEntity. The other two methods pass their arguments straight to an updater object
 * and run it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Logbook.Code.Controller.Entities;
using MdbStore.DTO;
using MdbStore.Readers;
using MdbStore.Updaters;

namespace Logbook.Code.Controller
{
    public class LoginRepository
    {
        /// <summary>
        /// Returns null both when there are no users and when reading fails (the error is logged),
        /// so a caller sees null without knowing which case occurred.
        /// </summary>
        public LoginCollectionEntity AllUsers()
        {
            try
            {
                AllUsersReader                           rd = new AllUsersReader ( ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType );
                System.Collections.ObjectModel.Collection<CobaltLoginData> allUsers = rd.Execute ();
                
                if (allUsers.Any ())
                {
                    LoginCollectionEntity                   logins = new LoginCollectionEntity ();
                    BindingList < LoginEntity > bndlistlogin = new BindingList < LoginEntity >();
                    foreach ( CobaltLoginData person in allUsers )
                    {
                        var pers = new LoginEntity
                        {
                            Id       = person.Id,
                            Name     = person.Name,
                            Password = person.Password,
                        };
                        bndlistlogin.Add ( pers );
                    }
                    logins.LoginList = bndlistlogin;
                    return logins;
                }
                return null;
            }
            catch (Exception ex)
            {
                Program.log.Error ( "BusinessLayer", ex );
            }
            return null;
        }

        /// <summary>
        /// Returns true whenever ExecuteUpdate returns; an exception from the delete is not caught
        /// here and reaches the caller.
        /// </summary>
        public Boolean DeleteUser(Int64 userId)
        {
            DeleteLoginReader ld = new DeleteLoginReader ( userId, ResourcesLocation.DataBaseAbsolutePath,
                                                              Program.DatabaseType );
            ld.ExecuteUpdate ();
            return true;
        }

        public long AddNewuser(String name, String password)
        {
            InsertLoginReader il = new InsertLoginReader(name, password, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            return il.ExecuteInsert();
        }
    }
}
