using System;

namespace Cfg_x850
{
    public class VarPublic
    {
    }
}
