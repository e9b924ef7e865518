/*
 * Holds the wizard's employee data and reports a validation message for each property through
 * IDataErrorInfo, where null means valid. Nullable numbers let an unposted or unparsable value
 * stay null so it can be reported as missing. The class is serializable so it can be kept between
 * requests.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace WizardTypeUITwo.Models
{
    [Serializable]
    public class Employee : IDataErrorInfo
    {
        
        private string _Name;
        private int? _Age;
        private string _CurrentEmplrName;
        private int? _Salary;
        private string _Email;
        private long? _Mobile;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public int? Age
        {
            get { return _Age; }
            set { _Age = value; }
        }

        public string CurrentEmplrName
        {
            get { return _CurrentEmplrName; }
            set { _CurrentEmplrName = value; }
        }

        public int? Salary
        {
            get { return _Salary; }
            set { _Salary = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public long? Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }


        /// <summary>
        /// Each call checks only the named property; any other column name, or a filled field,
        /// yields null. Email fails when it is empty or does not match the address pattern.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name" && string.IsNullOrEmpty(Name))
                    return "Please enter a name";
                if (columnName == "Age" && Age == null)
                    return "Please enter a numeric age";
                if (columnName == "CurrentEmplrName" && string.IsNullOrEmpty(CurrentEmplrName))
                    return "Please enter current employer name";
                if (columnName == "Salary" && Salary == null)
                    return "Please enter salary";
                if (columnName == "Email" && IsValidEmailAddress(Email)==false)
                    return "Please enter a valid email address";
                if (columnName == "Mobile" && Mobile == null)
                    return "Please enter mobile number";

                return null;
            }
        }

        static bool IsValidEmailAddress(string email)
        {
            if (string.IsNullOrEmpty(email))
                return false;
            string expression;
            expression = "^[a-z][a-z0-9]*([_][a-z0-9]+)*([.][a-z0-9]+([_][a-z0-9]+)*)?@[a-z][a-z0-9-]*(\\.[a-z][a-z0-9-]*)+$";
            Match match = Regex.Match(email.Trim(),expression, RegexOptions.IgnoreCase);
            return match.Success;

        }

        /// <summary>
        /// Always null, so no object-level error is reported.
        /// </summary>
        public string Error
        {
            get { return null; }
        }
    }
}
