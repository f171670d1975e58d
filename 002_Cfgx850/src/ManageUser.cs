/*
 * Keeps an in-memory list of users keyed by name and changes it through AddUser, DelUser and
 * ModUser. Each reports its outcome as an int code: 0 failure, 1 success, 2 refused to protect the
 * level-2 count, 3 name taken, 4 empty name. Before a user whose old level is 2 or more may change
 * level, ModUser uses nLevel to count users at level 2. Get hands out the same list instance, so
 * changes callers make there bypass these checks.
 */
using System;
using System.Collections.Generic;

namespace Cfg_x850
{
    public class ManageUser
    {
        const int CODE_RETURN_KO = 0;
        const int CODE_RETURN_OK = 1;
        const int CODE_ONELEVEL2 = 2;
        const int CODE_NAMEEXIST = 3;
        const int CODE_NAME_NULL = 4;

        SortedList<String, User> uList = new SortedList<string, User>();
        public SortedList<string, User> Get()
        {
            return uList;
        }

        /// <summary>
        /// Counts stored users whose level equals lev by scanning every entry; an empty list gives
        /// 0.
        /// </summary>
        public UInt32 nLevel(UInt32 lev)
        {
            UInt32 llev = 0;
            foreach (KeyValuePair<string, User> reg in uList)
            {
                if (reg.Value.level == lev) llev++;
            }
            return llev;
        }

        public void Clear()
        {
            uList.Clear();
        }

        /// <summary>
        /// Stores a new User built from u's name, password and level rather than u itself. An
        /// existing name is left untouched and yields 3.
        /// </summary>
        public int AddUser(User u)
        {
            int ret = CODE_RETURN_KO;
            if (u.name != "")
            {
                if (!uList.ContainsKey(u.name))
                {
                    uList.Add(u.name, new User(u.name, u.password, u.level));
                    ret = CODE_RETURN_OK;
                }
                else
                    ret = CODE_NAMEEXIST;
            }
            else
                ret = CODE_NAME_NULL;
            return ret;
        }

        /// <summary>
        /// Only the name of u is used. A name not present yields 0 and leaves the list unchanged.
        /// </summary>
        public int DelUser(User u)
        {
            int ret = CODE_RETURN_KO;
            if (uList.ContainsKey(u.name))
            {
                uList.Remove(u.name);
                ret = CODE_RETURN_OK;
            }
            return ret;
        }

        /// <summary>
        /// The old level compared here comes from u_old as supplied, not from the stored entry.
        /// Renaming removes the old key and adds a new User under the new name. If the new name is
        /// already taken it returns 3 before anything changes, and a missing old name gives 0.
        /// </summary>
        public int ModUser(User u_old, User u_new)
        {
            String old_name = u_old.name;
            String old_pass = u_old.password;
            UInt32 old_lev = u_old.level;

            String new_name = u_new.name;
            String new_pass = u_new.password;
            UInt32 new_lev = u_new.level;

            int ret = CODE_RETURN_KO;

            if (new_name != "")
            {
                if (old_name == new_name)
                {
                    if (uList.ContainsKey(old_name))
                    {
                        if (old_lev == new_lev)
                        {
                            // With the same name and level, only the password of the stored entry
                            // is replaced.
                            uList[old_name].password = new_pass;
                            ret = CODE_RETURN_OK;
                        }
                        else
                        {
                            if (old_lev < 2)
                            {
                                uList[old_name].password = new_pass;
                                uList[old_name].level = new_lev;
                                ret = CODE_RETURN_OK;
                            }
                            else
                            {
                                // Example: with level-2 users A and B, moving A to level 1 passes
                                // because the count is 2. Moving B afterwards finds a count of 1
                                // and returns 2, leaving B unchanged.
                                if (nLevel(2) > 1)
                                {
                                    uList[old_name].password = new_pass;
                                    uList[old_name].level = new_lev;
                                    ret = CODE_RETURN_OK;
                                }
                                else ret = CODE_ONELEVEL2;
                            }

                        }
                    }
                }
                else
                {
                    if (!uList.ContainsKey(new_name))
                    {
                        if (uList.ContainsKey(old_name))
                        {
                            if (old_lev == new_lev)
                            {
                                uList.Remove(old_name);
                                uList.Add(new_name, new User(new_name, new_pass, new_lev));
                                ret = CODE_RETURN_OK;
                            }
                            else
                            {
                                if (old_lev < 2)
                                {
                                    uList.Remove(old_name);
                                    uList.Add(new_name, new User(new_name, new_pass, new_lev));
                                    ret = CODE_RETURN_OK;
                                }
                                else
                                {
                                    if (nLevel(2) > 1)
                                    {
                                        uList.Remove(old_name);
                                        uList.Add(new_name, new User(new_name, new_pass, new_lev));
                                        ret = CODE_RETURN_OK;
                                    }
                                    else ret = CODE_ONELEVEL2;
                                }

                            }
                        }
                    }
                    else ret = CODE_NAMEEXIST;
                }
            }
            else ret = CODE_NAME_NULL;

            return ret;
        }

    }
}
