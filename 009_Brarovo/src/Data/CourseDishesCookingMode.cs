using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CourseDishesCookingMode")]
    public class CourseDishesCookingMode
    {
        public CourseDishesCookingMode()
        {
        }
    }
}
