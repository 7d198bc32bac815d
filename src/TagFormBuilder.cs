/*
 * Builds a WinForms dialog with one labelled input per placeholder tag, then reads those inputs
 * back as values typed for the matching property of T. Each tag's property path is resolved on T
 * by reflection, with dotted paths walking through nested property types. CriarFormularioComInputs
 * fills the private tag-to-control map that ObterValores reads. The form must therefore be built
 * before values are read; otherwise every tag is skipped and the result is empty.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SOLLATRA.Lib.Filters
{
    public class TagFormBuilder<T>
    {
        private readonly List<FilterTagInfo> _tagToProperty;
        /// <summary>
        /// Keyed by tag. A repeated tag keeps only its last control here, although every control is
        /// still added to the form.
        /// </summary>
        private readonly Dictionary<string, Control> _controls = new Dictionary<string, Control>();
           
        public TagFormBuilder(List<FilterTagInfo> tagToProperty)
        {
            _tagToProperty = tagToProperty;
        }

        public Form CriarFormularioComInputs()
        {
            // Height reserves 60 pixels per tag plus 100, so three tags give 400 by 280, while the
            // rows below advance only 40 pixels each.
            var form = new Form
            {
                Text = "Preencha os Valores",
                Size = new System.Drawing.Size(400, _tagToProperty.Count * 60 + 100),
                StartPosition = FormStartPosition.CenterScreen
            };

            int top = 20;
            for (int i = 0; i < _tagToProperty.Count; i++)
            {
                var info = _tagToProperty[i];

                PropertyInfo propInfo = GetNestedProperty(typeof(T), info.Property);
                // A tag whose path does not resolve on T gets no row and no entry in the control
                // map.
                if (propInfo == null) continue;

                var label = new Label
                {
                    Text = $"Valor para [{info.Tag}]:",
                    Location = new System.Drawing.Point(20, top),
                    AutoSize = true
                };

                var control = CriarControleFlexivelParaTipo(propInfo.PropertyType);
                control.Location = new System.Drawing.Point(20, top + 18);
                control.Name = info.Property;
                // Width follows the form: a 400-wide form gives 300-pixel inputs, overriding the
                // width set when the control was created.
                control.Size = new System.Drawing.Size(form.Width - 100, 30);

                _controls[info.Tag] = control;

                form.Controls.Add(label);
                form.Controls.Add(control);

                top += 40;
            }

            // Clicking closes a modal form with OK, and AcceptButton lets Enter do the same.
            var button = new Button
            {
                Text = "OK",
                Location = new System.Drawing.Point(150, top + 10),
                DialogResult = DialogResult.OK
            };
            form.Controls.Add(button);
            form.AcceptButton = button;

            return form;
        }

        public static PropertyInfo GetNestedProperty(Type tipo, string caminho)
        {
            // For "Endereco.Cidade" this looks up Endereco on tipo, then Cidade on that property's
            // type. It returns the last PropertyInfo, or null as soon as a segment is missing.
            var partes = caminho.Split('.');
            PropertyInfo prop = null;
            foreach (var parte in partes)
            {
                prop = tipo.GetProperty(parte);
                if (prop == null) return null;
                tipo = prop.PropertyType;
            }
            return prop;
        }

        public Dictionary<string, object> ObterValores()
        {
            var resultado = new Dictionary<string, object>();
            foreach (var info in _tagToProperty)
            {
                if (!_controls.TryGetValue(info.Tag, out var control)) continue;
                var targetType = GetNestedPropertyType(typeof(T), info.Property);
                if (targetType == null) continue;

                // Any other control type yields empty text, which maps the tag to null below.
                string text = control switch
                {
                    ComboBox cb => cb.Text?.Trim() ?? "",
                    TextBox tb => tb.Text?.Trim(),
                    _ => ""
                };


                if (string.IsNullOrWhiteSpace(text))
                {
                    resultado[info.Tag] = null;
                }
                else if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    resultado[info.Tag] = text;
                }
                else
                {
                    resultado[info.Tag] = ConverterParaTipo(text, targetType);
                }
            }
            return resultado;
        }

        private Type GetNestedPropertyType(Type tipo, string caminho)
        {
            foreach (var parte in caminho.Split('.'))
            {
                var prop = tipo.GetProperty(parte);
                if (prop == null) return null;
                tipo = prop.PropertyType;
            }
            return tipo;
        }

        private Control CriarControleFlexivelParaTipo(Type tipo)
        {
            if (tipo == typeof(bool) || tipo == typeof(bool?))
            {
                // bool and bool? get an editable combo that suggests Sim and Não. Free text can
                // still be typed and is parsed later.
                return new ComboBox
                {
                    Width = 150,
                    DropDownStyle = ComboBoxStyle.DropDown, // Permite digitar + listar
                    AutoCompleteMode = AutoCompleteMode.SuggestAppend,
                    AutoCompleteSource = AutoCompleteSource.ListItems,
                    Items = { "Sim", "Não" }
                };
            }

            return new TextBox { Width = 150 };
        }


        private object ConverterParaTipo(string texto, Type tipo)
        {
            // Nullable types are unwrapped first, so int? parses as int.
            Type tipoNaoNulo = Nullable.GetUnderlyingType(tipo) ?? tipo;

            // Parsing uses the current culture. On any exception, and for any type not listed, the
            // original text is returned, so a value may come back as a string rather than the
            // target type.
            try
            {
                if (tipoNaoNulo == typeof(DateTime))
                    return DateTime.Parse(texto);

                if (tipoNaoNulo == typeof(bool))
                {
                    if (texto.Equals("Sim", StringComparison.OrdinalIgnoreCase)) return true;
                    if (texto.Equals("Não", StringComparison.OrdinalIgnoreCase)) return false;
                    return bool.Parse(texto);
                }

                // Enum names match case-insensitively.
                if (tipoNaoNulo.IsEnum)
                    return Enum.Parse(tipoNaoNulo, texto, true);

                if (tipoNaoNulo == typeof(int))
                    return int.Parse(texto);

                if (tipoNaoNulo == typeof(decimal))
                    return decimal.Parse(texto);

                if (tipoNaoNulo == typeof(double))
                    return double.Parse(texto);

                return texto;
            }
            catch
            {
                // Retorna como string mesmo se falhar a conversão
                return texto;
            }
        }

    }
}
