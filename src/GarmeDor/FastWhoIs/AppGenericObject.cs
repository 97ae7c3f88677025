/*
 * Holds a string tag and eight untyped value slots, so one object can carry several columns of a
 * row. Every slot starts as null and the tag starts empty. Only Object1 affects how the object
 * displays, because ToString returns its text.
 */
using System;

/*
 * Class: AppGenericObject
 * Description: A generic object that holds multiple object<T> objects. Used primarily for
 *              populating datagrids with multiple fields
 */
namespace GarmeDor.FastWhoIs
{
    public class AppGenericObject
    {
        /// <summary>
        /// Free tag text. ToString ignores it, so it never shows up in a list display.
        /// </summary>
        private string _sSpecificator;
        private Object _objObject1;
        private Object _objObject2;
        private Object _objObject3;
        private Object _objObject4;
        private Object _objObject5;
        private Object _objObject6;
        private Object _objObject7;
        private Object _objObject8;

        public AppGenericObject()
        {
            _sSpecificator = "";
            _objObject1 = null;
            _objObject2 = null;
            _objObject3 = null;
            _objObject4 = null;
            _objObject5 = null;
            _objObject6 = null;
            _objObject7 = null;
            _objObject8 = null;
        }

        /// <summary>
        /// The one slot that controls the display text; the other slots only hold data.
        /// </summary>
        public Object Object1
        {
            get { return _objObject1; }
            set { _objObject1 = value; }
        }

        /// <summary>
        /// Delegates to Object1's own ToString. For example, Object1 = 42 gives "42", and a null
        /// Object1 gives an empty string rather than the type name.
        /// </summary>
        public override String ToString()
        {
            if (Object1 != null)
            {
                return Object1.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public string Specificator
        {
            get { return _sSpecificator; }
            set { _sSpecificator = value; }
        }
        public Object Object2
        {
            get { return _objObject2; }
            set { _objObject2 = value; }
        }
        public Object Object3
        {
            get { return _objObject3; }
            set { _objObject3 = value; }
        }
        public Object Object4
        {
            get { return _objObject4; }
            set { _objObject4 = value; }
        }
        public Object Object5
        {
            get { return _objObject5; }
            set { _objObject5 = value; }
        }
        public Object Object6
        {
            get { return _objObject6; }
            set { _objObject6 = value; }
        }
        public Object Object7
        {
            get { return _objObject7; }
            set { _objObject7 = value; }
        }
        public Object Object8
        {
            get { return _objObject8; }
            set { _objObject8 = value; }
        }
    }
}
