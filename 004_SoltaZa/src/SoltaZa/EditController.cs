/*
 * Tracks edits to one ObservableObject for an edit session. Setting EditObject subscribes to its
 * PropertyChanged and records changed property names in the object's ChangedProperties set, while
 * the value of the property marked with KeyAttribute decides whether the object counts as new.
 * DoValidate, DoSave, DoDelete and DoCancel raise async events whose handlers report results
 * through their event args. A successful save or a cancel clears the change set and the IsNew,
 * IsVirtualAppend and IsChangedCustom flags, which together drive IsChanged.
 */
using PetaPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Threading.Tasks;

namespace SoltaZa
{
    public class EditController
    {
        private bool useIntAsMainId = true;
        /// <summary>
        /// Names of properties carrying an EditableAttribute; changes to them are not recorded. The
        /// attribute's AllowEdit value is not examined, so a property marked editable is excluded
        /// too.
        /// </summary>
        private readonly HashSet<string> _readonlyProperties = new HashSet<string>();

        private ObservableObject _editObject;

        public EditController(ObservableObject editObj)
            : this(editObj, true)
        {
        }

        /// <summary>
        /// -1 and the empty string mark the key as not read yet; MainId and MainIdString fill them
        /// on first use.
        /// </summary>
        private int mainId = -1;
        private string mainIdString = string.Empty;
        private PropertyInfo _keyProperty;

        /// <summary>
        /// EditObject must be assigned before MainId or MainIdString is read, since both need the
        /// object. With int keys a value below 1, such as the default 0, or a type without a [Key]
        /// property (read as -1) makes the object new; with string keys an empty value does.
        /// </summary>
        public EditController(ObservableObject editObj, bool useIntAsMainId)
        {
            this.useIntAsMainId = useIntAsMainId;
            IsNew = false;
            EditObject = editObj;
            if (useIntAsMainId)
            {
                IsNew = MainId < 1;
            }
            else
            {
                IsNew = MainIdString == String.Empty;
            }
        }

        public ObservableObject EditObject
        {
            get => _editObject;
            set
            {
                _editObject = value;
                // A fresh set per assignment, so changes recorded before this controller took over
                // are dropped.
                _editObject.ChangedProperties = new HashSet<string>();
                _editObject.PropertyChanged += PropertyChanged;
                foreach (var prop in _editObject.GetType().GetProperties())
                {
                    if (prop.GetCustomAttributes(typeof(EditableAttribute), false).Length == 1)
                    {
                        _readonlyProperties.Add(prop.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on each PropertyChanged of the edited object; the set ignores repeats, so editing a
        /// field twice counts once.
        /// </summary>
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_readonlyProperties.Contains(e.PropertyName))
            {
                _editObject.ChangedProperties.Add(e.PropertyName);
            }
        }

        public bool IsNew { get; set; }
        public bool IsVirtualAppend { get; set; }
        public bool IsChangedCustom { get; set; }

        /// <summary>
        /// True while any flag is set or at least one property has changed since the last
        /// successful save or cancel.
        /// </summary>
        public bool IsChanged
        {
            get { return IsNew || IsVirtualAppend || IsChangedCustom || _editObject.ChangedProperties.Count > 0; }
        }

        #region delete and save event operations

        /// <summary>
        /// With no edit object or no subscriber the data counts as valid; a handler rejects it by
        /// setting Cancel on the args.
        /// </summary>
        public async Task<bool> DoValidate()
        {
            var isValid = true;
            if (_editObject != null)
            {
                var handler = ValidateAsync;
                if (handler != null)
                {
                    var args = new CancelEventArgs();
                    await handler(this, args);
                    if(args.Cancel == true)
                    {
                        isValid = false;
                    }
                }
            }
            return isValid;
        }



        public delegate Task CancelEventHandlerAsync(object sender, CancelEventArgs e);

        public event CancelEventHandlerAsync ValidateAsync;

        /// <summary>
        /// With no object or no handler this returns true without clearing anything. The handler
        /// must set OperationSucceeded, which defaults to false, or the save counts as failed and
        /// all change state is kept for a retry.
        /// </summary>
        public async Task<bool> DoSave()
        {
            bool success = true;
            if (_editObject != null)
            {
                var handler = SaveAsync;
                if (handler != null)
                {
                    OperationEventArgs args = new OperationEventArgs();
                    await handler(this, args);

                    success = args.OperationSucceeded;
                    if (success)
                    {
                        // Clearing the changes and the flags below makes IsChanged false, and an
                        // inserted object is no longer treated as new.
                        _editObject.ChangedProperties.Clear();
                        if (IsNew)
                        {
                            IsNew = false;
                        }

                        if (IsVirtualAppend)
                        {
                            IsVirtualAppend = false;
                        }

                        if (IsChangedCustom)
                        {
                            IsChangedCustom = false;
                        }
                    }
                }
            }
            return success;
        }

        public delegate Task SaveEventHandlerAsync(object sender, OperationEventArgs args);

        public event SaveEventHandlerAsync SaveAsync;

        /// <summary>
        /// Unlike DoSave this defaults to false, so a missing handler reports the delete as not
        /// done; change state is not touched.
        /// </summary>
        public async Task<bool> DoDelete()
        {
            bool operationSucceeded = false;
            if (_editObject != null)
            {
                var handler = DeleteAsync;
                if (handler != null)
                {
                    var args = new OperationEventArgs();
                    await handler(this, args);
                    operationSucceeded = args.OperationSucceeded;
                }
            }
            return operationSucceeded;
        }

        /// <summary>
        /// Resets the tracking without saving; property values on the object itself are not
        /// restored.
        /// </summary>
        public async Task DoCancel()
        {
            if (_editObject != null)
            {
                // A virtually appended record is removed through the delete handler, whose result
                // is ignored; without a handler this throws before any flag is reset.
                if (IsVirtualAppend)
                {
                    var handler = DeleteAsync;
                    if (handler != null)
                    {
                        await handler(this, new OperationEventArgs());
                    }
                    else
                    {
                        throw new NotImplementedException("No Delete handler in EditController");
                    }
                    IsVirtualAppend = false;
                }

                if (IsChangedCustom)
                {
                    IsChangedCustom = false;
                }

                if (IsNew)
                {
                    IsNew = false;
                }

                if (_editObject.ChangedProperties.Count > 0)
                {
                    _editObject.ChangedProperties.Clear();
                }
            }
        }

        public delegate Task DeleteEventHandlerAsync(object sender, OperationEventArgs args);

        public event DeleteEventHandlerAsync DeleteAsync;

        public class OperationEventArgs : EventArgs
        {
            public bool OperationSucceeded { get; set; }
        }
        #endregion

        #region GetKeyValue & GetKeyValueString

        /// <summary>
        /// Cached after the first read; a key that reads as -1 is fetched again on every access.
        /// </summary>
        private int MainId
        {
            get
            {
                if (mainId.Equals(-1))
                {
                    if (_editObject != null)
                    {
                        mainId = GetKeyValue(_editObject);
                    }
                }
                return mainId;
            }
        }

        private string MainIdString
        {
            get
            {
                if (mainIdString == String.Empty)
                {
                    if (_editObject != null)
                    {
                        mainIdString = GetKeyValueString(_editObject);
                    }
                }
                return mainIdString;
            }
        }

        /// <summary>
        /// Returns the first public property with a KeyAttribute, or null when the type has none.
        /// </summary>
        private PropertyInfo GetKeyProperty(Type t)
        {
            PropertyInfo returnValue = null;
            foreach (var prop in t.GetProperties())
            {
                if (prop.GetCustomAttributes(typeof(KeyAttribute), false).Length == 1)
                {
                    returnValue = prop;
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Cached once found; while it is null the lookup is repeated on each access.
        /// </summary>
        public PropertyInfo KeyProperty
        {
            get
            {
                if (_keyProperty == null)
                {
                    if (_editObject != null)
                    {
                        _keyProperty = GetKeyProperty(_editObject.GetType());
                    }
                }
                return _keyProperty;
            }
        }

        private int GetKeyValue(ObservableObject model)
        {
            var value = -1;
            if (KeyProperty != null)
            {
                // The key property must hold an int here, since the value is unboxed directly.
                value = (int)KeyProperty.GetValue(model, null);
            }

            return value;
        }

        private string GetKeyValueString(ObservableObject model)
        {
            var value = string.Empty;
            if (KeyProperty != null)
            {
                value = (string)KeyProperty.GetValue(model, null);
            }

            return value;
        }

        #endregion

        #region generic methods

        /// <summary>
        /// Reflects only changes since the last successful save or cancel, keyed by the name raised
        /// in PropertyChanged.
        /// </summary>
        public bool PropertyIsChanged(string prop)
        {
            return _editObject.ChangedProperties.Contains(prop);
        }

        /// <summary>
        /// Can serve as the body of a SaveAsync handler: it inserts when IsNew, otherwise updates,
        /// and writes the outcome into e so DoSave sees it. An insert counts as success when the
        /// returned id is above -1, so an id of 0 succeeds.
        /// </summary>
        public async Task<bool> GenericSaveToRepoAsync<T, R>(T model, R repo, OperationEventArgs e) where T : ObservableObject where R : IBaseRepoAsync<T>
        {
            bool saveSuccess = false;
            if (IsNew)
            {
                var newId = await repo.Insert(model);
                saveSuccess = newId > -1;
            }
            else
            {
                saveSuccess = await repo.Update(model);
            }
            
            e.OperationSucceeded = saveSuccess;
            return saveSuccess;
        }

        #endregion
    }
}
