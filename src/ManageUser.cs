/*
 * Keeps an in-memory list of users keyed by name and reports every change through int return codes
 * instead of exceptions. AddUser and ModUser check an empty name, the reserved-name rule of
 * NamePermitted, and a minimum length that applies only while CFR_Active is true. They also check
 * password complexity when ComplexPassword is set. ModUser also refuses to move the last level-4
 * user to another level, counting them with nLevel. Settings are read at each call, so changing
 * them affects only later additions and edits.
 */
using System.Collections.Generic;

namespace Cfg_x850
{
    public class ManageUser
    {
        // MSG CODE
        const int CODE_RETURN_KO = 0;
        /// <summary>
        /// Return codes shared by AddUser, DelUser and ModUser; 0 is the plain failure, as when no
        /// entry exists for the given name.
        /// </summary>
        const int CODE_RETURN_OK = 1;
        const int CODE_ONELEVEL4 = 2;
        const int CODE_NAMEEXIST = 3;
        const int CODE_NAME_NULL = 4;
        const int CODE_PASS_SHRT = 5;
        const int CODE_NAME_RSRV = 6;
        const int CODE_PASS_EASY = 7;
        // LEVEL
        const int LEV_GUEST = 0;
        /// <summary>
        /// Levels run from 0 to 4; only level 4 gets the last-admin guard, and any level of 4 or
        /// more fails the oldL &lt; LEV_ADMIN test and so goes through that guard.
        /// </summary>
        const int LEV_OPERT = 1;
        const int LEV_SERVC = 2;
        const int LEV_SUPRV = 3;
        const int LEV_ADMIN = 4;

        // Attributes
        private SortedList<string, User> uList = new SortedList<string, User>();

        /// <summary>
        /// While false, AddUser and ModUser accept any password length, even below PassLength.
        /// </summary>
        public bool CFR_Active = false;

        private bool _complexPassword = false;
        private int _passLength = 6;

        // Getter and Setter
        public bool ComplexPassword
        {
            get { return _complexPassword; }
            set { _complexPassword = value; }
        }

        public int PassLength
        {
            get { return _passLength; }
            set { _passLength = value; }
        }

        // Method
        public SortedList<string, User> Get() { return uList; }

        // How many user into a particular level
        public uint nLevel(uint lev)
        {
            // Linear count over all users; ModUser calls it with LEV_ADMIN to learn whether more
            // than one admin exists.
            uint n = 0;

            foreach (var i in uList)
                if (i.Value.level == lev)
                    n++;

            return n;
        }

        //  Clear list
        public void Clear()
        {
            uList.Clear();
        }

        // Add User into the list
        public int AddUser(User u)
        {
            // Checks run in this order and the first failing one decides the code: with CFR_Active
            // true and PassLength 6, a five-character password returns CODE_PASS_SHRT even if the
            // name is also taken. For a non-empty name the password must not be null, since its
            // Length is read.
            int ret = CODE_RETURN_OK;

            if (u.name != "")
            {
                if (NamePermitted(u.name, u.level))
                {
                    if (u.password.Length >= _passLength || !CFR_Active)
                    {
                        if (!_complexPassword || (_complexPassword && VarGlo.IsComplexPassword(u.password)))
                        {
                            if (!uList.ContainsKey(u.name))
                            {
                                // Stores a new User built from the fields of u, so later edits to
                                // the caller's object do not reach the list.
                                uList.Add(u.name, new User(u.name, u.password, u.level, u.abilitation, u.date, u.change));
                                ret = CODE_RETURN_OK;
                            }
                            else
                                ret = CODE_NAMEEXIST;
                        }
                        else
                            ret = CODE_PASS_EASY;
                    }
                    else
                        ret = CODE_PASS_SHRT;
                }
                else
                    ret = CODE_NAME_RSRV;
            }
            else
                ret = CODE_NAME_NULL;

            return ret;
        }

        // Remove User from the list
        public int DelUser(User u)
        {
            // Only the name of u is looked at; its level and other fields play no part in the
            // removal.
            int ret = CODE_RETURN_KO;

            if (uList.ContainsKey(u.name))
            {
                uList.Remove(u.name);
                ret = CODE_RETURN_OK;
            }

            return ret;
        }

        // Modify User into the list
        public int ModUser(User u_old, User u_new)
        {
            int ret = CODE_RETURN_KO;

            // The old level used by the admin guard is the one carried by u_old, not the level
            // stored in the list.
            string oldN = u_old.name;
            string oldP = u_old.password;
            uint oldL = u_old.level;
            bool oldC = u_old.abilitation;
            string oldD = u_old.date;
            bool oldE = u_old.change;

            string newN = u_new.name;
            string newP = u_new.password;
            uint newL = u_new.level;
            bool newC = u_new.abilitation;
            string newD = u_new.date;
            bool newE = u_new.change;

            if (newN != "")
            {
                // Unlike AddUser, complexity is checked before length, so a password both short
                // and simple returns CODE_PASS_EASY here but CODE_PASS_SHRT from AddUser.
                if (!_complexPassword || (_complexPassword && VarGlo.IsComplexPassword(newP)))
                {
                    if (newP.Length >= _passLength || !CFR_Active)
                    {
                        // Same name: the stored User is changed in place, so references already
                        // taken through Get see the change; a missing old name leaves the result
                        // at CODE_RETURN_KO.
                        if (oldN == newN)
                        {
                            if (uList.ContainsKey(oldN))
                            {
                                // Level unchanged: name and level stay as they are, NamePermitted
                                // is not rechecked, and only password, abilitation, date and
                                // change are copied.
                                if (oldL == newL)
                                {
                                    uList[oldN].password = newP;
                                    uList[oldN].abilitation = newC;
                                    uList[oldN].date = newD;
                                    uList[oldN].change = newE;

                                    ret = CODE_RETURN_OK;
                                }
                                else
                                {
                                    if (!NamePermitted(newN, newL))
                                        ret = CODE_NAME_RSRV;
                                    else if (oldL < LEV_ADMIN)
                                    {
                                        uList[oldN].password = newP;
                                        uList[oldN].level = newL;
                                        uList[oldN].abilitation = newC;
                                        uList[oldN].date = newD;
                                        uList[oldN].change = newE;

                                        ret = CODE_RETURN_OK;
                                    }
                                    else
                                    {
                                        // Example: with users a and b both at level 4, moving a to
                                        // level 3 sees nLevel(4) = 2 and succeeds; once a is the
                                        // only admin, the same move returns CODE_ONELEVEL4.
                                        if (nLevel(LEV_ADMIN) > 1)
                                        {
                                            uList[oldN].password = newP;
                                            uList[oldN].level = newL;
                                            uList[oldN].abilitation = newC;
                                            uList[oldN].date = newD;
                                            uList[oldN].change = newE;

                                            ret = CODE_RETURN_OK;
                                        }
                                        else
                                            ret = CODE_ONELEVEL4;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Rename: the new name must be free and permitted for the new level.
                            // Then the old entry is removed and a new User is added under the new
                            // name, so objects obtained earlier for the old name no longer belong
                            // to the list.
                            if (!uList.ContainsKey(newN))
                            {
                                if (NamePermitted(newN, newL))
                                {
                                    if (uList.ContainsKey(oldN))
                                    {
                                        if (oldL == newL)
                                        {
                                            uList.Remove(oldN);
                                            uList.Add(newN, new User(newN, newP, newL, newC, newD, newE));

                                            ret = CODE_RETURN_OK;
                                        }
                                        else
                                        {
                                            if (oldL < LEV_ADMIN)
                                            {
                                                uList.Remove(oldN);
                                                uList.Add(newN, new User(newN, newP, newL, newC, newD, newE));

                                                ret = CODE_RETURN_OK;
                                            }
                                            else
                                            {
                                                if (nLevel(LEV_ADMIN) > 1)
                                                {
                                                    uList.Remove(oldN);
                                                    uList.Add(newN, new User(newN, newP, newL, newC, newD, newE));

                                                    ret = CODE_RETURN_OK;
                                                }
                                                else
                                                    ret = CODE_ONELEVEL4;
                                            }
                                        }
                                    }
                                }
                                else
                                    ret = CODE_NAME_RSRV;
                            }
                            else
                                ret = CODE_NAMEEXIST;
                        }
                    }
                    else
                        ret = CODE_PASS_SHRT;
                }
                else
                    ret = CODE_PASS_EASY;
            }
            else
                ret = CODE_NAME_NULL;

            return ret;
        }

        /// <summary>
        /// Overwrites the date string of every user with the same value; its format is not checked.
        /// </summary>
        public void ResetExpiration(string date)
        {
            foreach (var vl in uList)
                vl.Value.date = date;
        }

        /// <summary>
        /// Only these five names are bound to one level each; any other name passes for every
        /// level. The match is exact and case-sensitive, so a name such as Admin is not reserved.
        /// </summary>
        public bool NamePermitted(string name, uint level)
        {
            bool ret = true;
            switch (name)
            {
                case "guest":
                    if (level != LEV_GUEST)
                        ret = false;
                    break;

                case "operator":
                    if (level != LEV_OPERT)
                        ret = false;
                    break;

                case "service":
                    if (level != LEV_SERVC)
                        ret = false;
                    break;

                case "supervisor":
                    if (level != LEV_SUPRV)
                        ret = false;
                    break;

                case "admin":
                    if (level != LEV_ADMIN)
                        ret = false;
                    break;
            }
            return ret;

        }
    }
}
