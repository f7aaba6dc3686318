/*
 * Runs an order-entry window that searches customers and products in a local database, builds a
 * cart of order lines and saves the order with its lines in one transaction. The cartItems list is
 * the shared state. The grid is bound to it, the grand total is summed from it, the customer box
 * is locked or unlocked from its count, and the save loop walks it. A null currentOrder means a
 * new order, which is inserted. A non-null one is loaded on Load and saved by updating its header,
 * deleting its old lines and inserting the cart again. The Load handler must configure the combos
 * and grid before any data is loaded, because the grid and its handlers have to be attached to
 * cartItems before rows arrive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Localization;
using GarraBex.Models;

namespace App.Invoicing
{
    /// <summary>
    /// Constructed with an existing order to edit it, or with null for a new one. All data loading
    /// waits for the Load event, not the constructor.
    /// </summary>
    public class OrderForm : Form
    {
        private ComboBox cmbCustomer;
        private ComboBox cmbProduct;
        private TextBox txtQuantity;
        private DateTimePicker dtpDate;
        private DataGridView dgvCart;
        private Label lblGrandTotal;
        private Label lblWelcome; // Karşılama
        private Label lblCustomerTitle, lblDateTitle, lblProductTitle, lblQuantityTitle; // Kart başlıkları
        private Button btnAddItem;
        private Button btnCompleteOrder;
        private TableLayoutPanel customerCardLayout; // Cari Kartı Layout
        private TableLayoutPanel productCardLayout; // Ürün Kartı Layout
        private TableLayoutPanel quantityCardLayout; // Miktar Kartı Layout
        private TableLayoutPanel dateCardLayout; // Tarih Kartı Layout
        private PictureBox customerIcon;
        private PictureBox productIcon;
        private PictureBox quantityIcon;
        private PictureBox dateIcon;
        private Panel pnlSummary; // Karşılama ve Toplam için
        private Panel pnlSelections; // Seçimler için
        private IContainer components;
        /// <summary>
        /// Null while entering a new order. It decides the window title, whether saving inserts or
        /// updates, and whether the customer box may be unlocked again.
        /// </summary>
        private Order currentOrder;
        /// <summary>
        /// The one store of cart lines. Row i of dgvCart is always cartItems[i], which
        /// CellValueChanged and CellClick rely on when they index by e.RowIndex.
        /// </summary>
        private BindingList<OrderDetail> cartItems = new BindingList<OrderDetail>();

        // Constructor (Yapıcı Metot)
        public OrderForm(Order order)
        {
            InitializeComponent();
            currentOrder = order;
            // Starting dropdown widths only. AdjustDropDownWidth replaces them after each
            // successful search.
            cmbProduct.DropDownWidth = 250;
            cmbCustomer.DropDownWidth = 250;

        }
        private void OrderForm_Load(object sender, EventArgs e)
        {

            // The three configure calls run before any data is read, so the grid is already bound
            // and its ListChanged handler attached when LoadOrderDetails fills cartItems.
            ConfigureControls();
            ConfigureComboBindings();
            ConfigureGrid();

            if (currentOrder != null)
            {
                // Edit-mode title: a prefix, the application's product version, a separator and a
                // translated caption.
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.jR(), AppStrings.jr());
                btnCompleteOrder.Text = Bootstrap.Translate(AppStrings.jS(), AppStrings.hi());

                // OrderDate is stored as text. If it does not parse, the picker keeps the value
                // the designer gave it.
                if (DateTime.TryParse(currentOrder.OrderDate, out var dt))
                {
                    dtpDate.Value = dt;
                }

                // The customer is loaded before the lines so the combo already holds a selection
                // when the cart fills.
                LoadCustomer(currentOrder.CustomerId);
                LoadOrderDetails();

                // Locked for the whole edit session. CartItems_ListChanged only toggles this box
                // when currentOrder is null, so removing every line never unlocks it here.
                cmbCustomer.Enabled = false;
            }
            else
            {
                // New-order title, built the same way as the edit title, and the picker starts at
                // the current time.
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.js(), AppStrings.jT());
                dtpDate.Value = DateTime.Now;
            }

            // Runs last, so its date format and texts replace the ones set by ConfigureControls
            // and the edit branch above.
            ApplyTheme();
            
            // Makes the summary panel, which holds only labels, the active control rather than one
            // of the inputs whose Enter handler would clear its placeholder.
            ActiveControl = pnlSummary; 
        }

        private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed keys pass through this filter. Text set from code, such as the
            // placeholder written by ApplyTheme, is not checked. Control characters such as
            // Backspace are let through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true; // Sadece rakam ve kontrol karakterlerine izin ver
            }
        }

        private void ConfigureControls()
        {
            cmbCustomer.DropDownStyle = ComboBoxStyle.DropDown;
            cmbProduct.DropDownStyle = ComboBoxStyle.DropDown;
            // Enter in either combo runs a database search, because the combos are filled by
            // search, not preloaded.
            cmbCustomer.KeyDown += CmbCustomer_KeyDown;
            cmbProduct.KeyDown += CmbProduct_KeyDown;
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.CustomFormat = AppStrings.DL();

            // The search handlers and the button click are attached here, in code, not by
            // InitializeComponent.
            if (btnAddItem != null)
            {
                btnAddItem.Click += BtnAddItem_Click;
            }
        }

        /// <summary>
        /// Sets the members before any DataSource exists. LoadCustomer and the search handlers set
        /// them again each time they rebind.
        /// </summary>
        private void ConfigureComboBindings()
        {
            cmbCustomer.DisplayMember = AppStrings.dJ();
            cmbCustomer.ValueMember = AppStrings.a();

            cmbProduct.DisplayMember = AppStrings.Gq();
            cmbProduct.ValueMember = AppStrings.a();
        }

        private void ConfigureGrid()
        {
            // Without this the grid would add a column for every OrderDetail property. Only the
            // five columns built below are shown, each mapped through DataPropertyName.
            dgvCart.AutoGenerateColumns = false;
            // Binding to a BindingList makes Add, RemoveAt and ResetItem on cartItems appear in
            // the grid without any manual row handling.
            dgvCart.DataSource = cartItems;
            dgvCart.ScrollBars = ScrollBars.Both;
            dgvCart.AllowUserToAddRows = false;
            dgvCart.Columns.Clear();

            // Ürün Adı (Her zaman otomatik genişlesin)
            dgvCart.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Gq(), HeaderText = Bootstrap.Translate(AppStrings.jt(), AppStrings.Gr()), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });

            // Miktar kolonu
            dgvCart.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.GS(), HeaderText = Bootstrap.Translate(AppStrings.jU(), AppStrings.GT()), Width = 80 });

            // BİRİM FİYAT (Düzenlenebilir)
            dgvCart.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.hm(),
                HeaderText = Bootstrap.Translate(AppStrings.ju(), AppStrings.hn()),
                Width = 100,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() }
            });

            // TOPLAM TUTAR (Salt okunur)
            dgvCart.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.ho(),
                HeaderText = Bootstrap.Translate(AppStrings.jV(), AppStrings.hp()),
                Width = 100,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = true
            });

            // Silme butonu
            var deleteColumn = new DataGridViewButtonColumn { Name = AppStrings.Gz(), HeaderText = Bootstrap.Translate(AppStrings.jv(), AppStrings.ga()), Text = AppStrings.gB(), UseColumnTextForButtonValue = true, Width = 50 };
            // The delete column is found again by its Name in DgvCart_CellClick, since it has no
            // DataPropertyName.
            dgvCart.Columns.Add(deleteColumn);

            dgvCart.CellClick += DgvCart_CellClick; // Silme işlevi
            dgvCart.DataError += DgvCart_DataError; // Veri Hatası İşleme (ÇÖKME ENGELLEYİCİSİ)
            dgvCart.CellValueChanged += DgvCart_CellValueChanged; // Fiyat veya Miktar değiştiğinde Toplamı güncelle
            // Commits each keystroke at once, so CellValueChanged fires while typing instead of
            // only when the cell loses focus.
            dgvCart.CurrentCellDirtyStateChanged += DgvCart_CurrentCellDirtyStateChanged; // Hücre içeriği değiştiğinde anında 'CellValueChanged' tetiklenmesi için
            cartItems.ListChanged += CartItems_ListChanged;
        }

        /// <summary>
        /// Keeps the customer fixed while a new order has lines. Adding the first product locks the
        /// box, and deleting the last line unlocks it.
        /// </summary>
        private void CartItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (currentOrder == null)
            {
                if (cartItems.Count > 0)
                {
                    cmbCustomer.Enabled = false;
                }
                else
                {
                    cmbCustomer.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Grid içindeki hücre değiştiğinde anlık tetiklenmesini sağlar.
        /// </summary>
        private void DgvCart_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvCart.IsCurrentCellDirty)
            {
                // Pushes the edited text into the bound OrderDetail. A value that cannot be
                // converted raises DataError instead.
                dgvCart.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Satırdaki Birim Fiyat veya Miktar değiştiğinde Toplamı yeniden hesaplar.
        /// </summary>
        private void DgvCart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row and is ignored.
            if (e.RowIndex >= 0)
            {
                var propertyName = dgvCart.Columns[e.ColumnIndex].DataPropertyName;
                // Only the quantity and unit-price columns change a line total. Edits to any other
                // column are ignored here.
                if (propertyName == AppStrings.GS() || propertyName == AppStrings.hm())
                {
                    var detail = cartItems[e.RowIndex];
                    // Recomputes from the edited object. For example, quantity 3 at unit price
                    // 12.50 gives 37.50, and the grand total is then summed again from all lines.
                    detail.TotalPrice = (decimal)detail.Quantity * detail.CostPrice;
                    // TotalPrice was set on the object, not through the grid, so the row is
                    // repainted to show the new total.
                    dgvCart.InvalidateRow(e.RowIndex);
                    UpdateGrandTotal();
                }
            }
        }
        /// <summary>
        /// DataGridView'deki geçersiz veri ihlallerini yutar ve kullanıcıyı uyarır.
        /// </summary>
        private void DgvCart_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from throwing on a value it cannot convert, shows a translated
            // warning and then reverts the cell.
            e.ThrowException = false; // Uygulamanın çökmesini engelle
            MessageBox.Show(Bootstrap.Translate(AppStrings.jW(), AppStrings.jw()), Bootstrap.Translate(AppStrings.jX(), AppStrings.fS()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Abandons the edit so the cell returns to the value it had before.
            dgvCart.CancelEdit();
        }

        /// <summary>
        /// Belirtilen Müşteri ID'sini Comboboxta seçili hale getirir.
        /// </summary>
        private void LoadCustomer(int customerId)
        {
            // Reads only the customer with this id and binds that one-row list. If no row comes
            // back, SelectedValue matches nothing, SelectedIndex stays -1 and saving is refused
            // with the missing-customer message.
            using var connection = DatabaseBootstrap.OpenConnection();

            var parameters = new DynamicParameters();
            parameters.Add(AppStrings.aH(), customerId);

            // Tüm müşterileri combobox'ta göstermek yerine, sadece seçili olanı yüklemek performans için iyi bir yöntemdir.
            var query = connection.Query<Customer>(AppStrings.gD(), parameters).ToList();
            cmbCustomer.DataSource = query;
            cmbCustomer.DisplayMember = AppStrings.dJ();
            cmbCustomer.ValueMember = AppStrings.a();
            cmbCustomer.SelectedValue = customerId;
        }
        /// <summary>
        /// Seçili siparişe ait detay satırlarını grid'e yükler.
        /// </summary>
        private void LoadOrderDetails()
        {
            // Only called in edit mode, since it reads currentOrder.Id. Each Add raises
            // ListChanged, but the customer box stays locked because currentOrder is set.
            using var connection = DatabaseBootstrap.OpenConnection();
            string sql = AppStrings.jx();

            var parameters = new DynamicParameters();
            parameters.Add(AppStrings.GQ(), currentOrder.Id);

            // The id is passed as a Dapper parameter. The rows are mapped straight onto
            // OrderDetail, including the stored TotalPrice.
            var query = connection.Query<OrderDetail>(sql, parameters).ToList();
            foreach (var item in query)
            {
                cartItems.Add(item);
            }

            // The grand total comes from the stored line totals as loaded; they are not recomputed
            // from quantity and price.
            UpdateGrandTotal();
        }
        /// <summary>
        /// Enter tuşunda yazılan metne göre carileri arar.
        /// </summary>
        private void CmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Keeps Enter from being treated as a typed character, so the search is the only
                // effect of the key.
                e.SuppressKeyPress = true;

                string filterText = cmbCustomer.Text.Trim();

                // Blank text skips the query entirely.
                if (string.IsNullOrWhiteSpace(filterText))
                    return;

                using var db = DatabaseBootstrap.OpenConnection();

                string query = AppStrings.JT();

                var parameters = new DynamicParameters();
                // The typed text is wrapped on both sides with the same AppStrings value and sent
                // as a bound parameter, not joined into the SQL.
                parameters.Add(AppStrings.dg(), AppStrings.dH() + filterText + AppStrings.dH());

                var data = db.Query<Customer>(query, parameters).ToList();

                // With no matches, a translated message is shown and the list from any earlier
                // search stays bound.
                if (data.Count == 0)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.jY(), AppStrings.JU()));
                    return;
                }

                // Veriyi bağla
                cmbCustomer.DataSource = null;
                // The DataSource was cleared on the line above. The members are set again and the
                // new list is bound, which selects its first row, so that customer counts as
                // chosen even before the user picks from the open list.
                cmbCustomer.DisplayMember = AppStrings.dJ();
                cmbCustomer.ValueMember = AppStrings.a();
                cmbCustomer.DataSource = data;
                // Widens the list to fit the longest customer name, up to 400 pixels.
                AdjustDropDownWidth(cmbCustomer, 400);

            

                // Opens the list so the user can pick among the matches at once.
                cmbCustomer.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same search flow as CmbCustomer_KeyDown, using the product query and product display
        /// member. An empty result leaves the previous list bound.
        /// </summary>
        private void CmbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                string filterText = cmbProduct.Text.Trim();

                if (string.IsNullOrWhiteSpace(filterText))
                    return;

                using var db = DatabaseBootstrap.OpenConnection();

                var parameters = new DynamicParameters();
                parameters.Add(AppStrings.dg(), AppStrings.dH() + filterText + AppStrings.dH());

                string query = AppStrings.jy();

                var data = db.Query<Product>(query, parameters).ToList();



                if (data.Count == 0)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.jZ(), AppStrings.gG()));
                    return;
                }

                // Veriyi bağla
                cmbProduct.DataSource = null;
                cmbProduct.DisplayMember = AppStrings.Gq();
                cmbProduct.ValueMember = AppStrings.a();
                cmbProduct.DataSource = data;
                AdjustDropDownWidth(cmbProduct, 400);

            
                cmbProduct.DroppedDown = true;

                Cursor.Current = Cursors.Default;
            }
        }
        // =========================================================================
        // SEPETE EKLEME VE SİLME
        // =========================================================================

        /// <summary>
        /// Seçili ürünü ve miktarı sepete ekler.
        /// </summary>
        private void BtnAddItem_Click(object sender, EventArgs e)
        {
            // Casting before the checks is harmless, since a combo with nothing selected yields
            // null and the method returns before the product is used.
            var selectedProduct = (Product)cmbProduct.SelectedItem;

            // Cari seçilmediyse uyarı
            if (cmbCustomer.SelectedIndex == -1)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.jz(), AppStrings.KA()), Bootstrap.Translate(AppStrings.Ka(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Ürün seçilmediyse uyarı
            if (cmbProduct.SelectedIndex == -1)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.KB(), AppStrings.gH()));
                return;
            }

            // Miktar kontrolü
            if (!int.TryParse(txtQuantity.Text, out int miktar) || miktar <= 0)
            {
                // Reached for empty text, the quantity placeholder, text that is not a number,
                // zero, or a number too large for int.
                MessageBox.Show(Bootstrap.Translate(AppStrings.Kb(), AppStrings.gI()));
                return;
            }

            // Aynı ürün var mı kontrolü
            var existingItem = cartItems.FirstOrDefault(x => x.ProductId == selectedProduct.Id);

            // A product already in the cart is merged into its existing line instead of being
            // added a second time.
            if (existingItem != null)
            {
                existingItem.Quantity += miktar;
                // Both the line total and the unit price take the product's current PurchasePrice.
                // For example, a line of 2 whose price was edited to 9, with 3 more added at a
                // purchase price of 10, becomes 5 × 10 = 50.
                existingItem.TotalPrice = existingItem.Quantity * selectedProduct.PurchasePrice;

                // Birim fiyatı da güncellemek mantıklı olabilir (ürün kartlarındaki son fiyatı yansıtmak için)
                existingItem.CostPrice = selectedProduct.PurchasePrice;

                // Değişiklikleri arayüze bildirmek için
                cartItems.ResetItem(cartItems.IndexOf(existingItem));
            }
            else
            {
                // Yeni ürünü ekle
                cartItems.Add(new OrderDetail
                {
                    ProductId = selectedProduct.Id,
                    ProductName = selectedProduct.ProductName,
                    Quantity = miktar,
                    CostPrice = selectedProduct.PurchasePrice,
                    TotalPrice = miktar * selectedProduct.PurchasePrice,
                });
            }

            // The total is refreshed here because changing the line objects directly raises no
            // grid cell event.
            UpdateGrandTotal();
            txtQuantity.Clear();
            // Sends focus back to the product search, ready for the next item.
            cmbProduct.Focus(); // Ürün seçim kutusuna odaklan
        }

        /// <summary>
        /// DataGridView'deki Sil butonuna tıklandığında satırı kaldırır.
        /// </summary>
        private void DgvCart_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on the delete-button column, found by its Name. A header click arrives as
            // row -1 and is ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCart.Columns[AppStrings.Gz()].Index)
            {
                // Removing the row raises ListChanged, so emptying a new order's cart re-enables
                // the customer box.
                cartItems.RemoveAt(e.RowIndex);
                UpdateGrandTotal();
            }
        }

        /// <summary>
        /// Grid içindeki TotalPrice değerlerini toplayıp Alt Panelde gösterir.
        /// </summary>
        private void UpdateGrandTotal()
        {
            // An empty cart sums to 0.
            decimal total = cartItems.Sum(x => x.TotalPrice);

            if (lblGrandTotal != null)
                lblGrandTotal.Text = total.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
        }
        // =========================================================================
        // SİPARİŞİ VERİTABANINA KAYDETME (AĞIR TRANSACTION)
        // =========================================================================
        /// <summary>
        /// Siparişi (Order + Details) aynı İşlemde (Transaction) kaydeder.
        /// </summary>
        private void BtnCompleteOrder_Click(object sender, EventArgs e)
        {
            // 1. Validasyonlar
            if (cmbCustomer.SelectedIndex == -1)
            {
                // Validation happens before any connection is opened, so a refused save touches
                // nothing in the database.
                MessageBox.Show(Bootstrap.Translate(AppStrings.KC(), AppStrings.Kc()));
                return;
            }
            // An order whose lines have all been deleted in the grid cannot be saved.
            if (cartItems.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.KD(), AppStrings.Kd()));
                return;
            }

            // The using declarations dispose the transaction and then the connection when the
            // method ends, after either Commit or Rollback.
            using var connection = DatabaseBootstrap.OpenConnection();

            // Transaction Başlat (Ya hep ya hiç kuralı)
            using var transaction = connection.BeginTransaction();

            try
            {
                // The header total is the sum of the cart's line totals at the moment of saving.
                decimal toplamTutar = cartItems.Sum(x => x.TotalPrice);

                // -----------------------------------------------
                // A) SİPARİŞ BAŞLIĞINI KAYDET VEYA GÜNCELLE
                // -----------------------------------------------

                if (currentOrder == null) // YENİ SİPARİŞ
                {
                    // Insert path. The scalar result of the header insert is taken as the new
                    // order id that every line then refers to.
                    string sqlInsertOrder = AppStrings.KE();

                    var pOrder = new DynamicParameters();
                    pOrder.Add(AppStrings.gs(), cmbCustomer.SelectedValue);
                    pOrder.Add(AppStrings.gt(), dtpDate.Value.ToString(AppStrings.Ed()));
                    pOrder.Add(AppStrings.HA(), toplamTutar);
                    pOrder.Add(AppStrings.Hb(), AppStrings.Ke()); // TransactionType

                    // INSERT yapıp yeni ID'yi alıyoruz
                    int newOrderId = DatabaseBootstrap.ExecuteScalarGuarded(sqlInsertOrder, pOrder, transaction, true);

                    // -----------------------------------------------
                    // B) DETAYLARI EKLE (ESKİSİ YOK - YENİ KAYIT)
                    // -----------------------------------------------
                    string sqlInsertDetail = AppStrings.KF();

                    // Every line insert uses the same transaction. A failure on any line jumps to
                    // the catch, and the rollback also discards the header inserted above.
                    foreach (var item in cartItems)
                    {
                        var pDetail = new DynamicParameters();
                        pDetail.Add(AppStrings.Hg(), newOrderId); // Yeni OrderId
                        pDetail.Add(AppStrings.gX(), item.ProductId);
                        pDetail.Add(AppStrings.gx(), item.Quantity);
                        pDetail.Add(AppStrings.gY(), item.CostPrice);
                        pDetail.Add(AppStrings.HH(), item.CostPrice); // listePriceı maliyetten alıyor
                        pDetail.Add(AppStrings.HA(), item.TotalPrice);
                        DatabaseBootstrap.ExecuteGuarded(sqlInsertDetail, pDetail, transaction, false);
                    }
                }
                else // GÜNCELLEME İŞLEMİ
                {
                    // 1. Başlığı Güncelle
                    string sqlUpdateOrder = AppStrings.Kf();

                    var pOrderUpdate = new DynamicParameters();
                    pOrderUpdate.Add(AppStrings.gs(), cmbCustomer.SelectedValue);
                    pOrderUpdate.Add(AppStrings.gt(), dtpDate.Value.ToString(AppStrings.Ed()));
                    pOrderUpdate.Add(AppStrings.HA(), toplamTutar);
                    pOrderUpdate.Add(AppStrings.aH(), currentOrder.Id);
                    // Edit path. The header is rewritten with the current date and total. The
                    // customer value cannot differ, because the customer box is locked while
                    // editing.
                    DatabaseBootstrap.ExecuteGuarded(sqlUpdateOrder, pOrderUpdate, transaction, true);

                    // 2. Eski Detayları Sil (Baştan Yükle Mantığı)
                    var pDelete = new DynamicParameters();
                    pDelete.Add(AppStrings.aH(), currentOrder.Id);
                    // Deletes all stored lines of this order, so the cart as it now stands is the
                    // full new set of lines, and rows removed in the grid do not survive.
                    DatabaseBootstrap.ExecuteGuarded(AppStrings.Ih(), pDelete, transaction, true);

                    // 3. Yeni Detayları Ekle
                    string sqlInsertDetail = AppStrings.KF();
                    foreach (var item in cartItems)
                    {
                        var pDetail = new DynamicParameters();
                        // The lines are reinserted under the existing order id, not a new one.
                        pDetail.Add(AppStrings.Hg(), currentOrder.Id); // Mevcut Order ID
                        pDetail.Add(AppStrings.gX(), item.ProductId);
                        pDetail.Add(AppStrings.gx(), item.Quantity);
                        pDetail.Add(AppStrings.gY(), item.CostPrice);
                        pDetail.Add(AppStrings.HH(), item.CostPrice);
                        pDetail.Add(AppStrings.HA(), item.TotalPrice);
                        DatabaseBootstrap.ExecuteGuarded(sqlInsertDetail, pDetail, transaction, false);
                    }
                }

                // Her şey başarılıysa Onayla (Commit)
                transaction.Commit();

                // Shown only after Commit succeeds, and the window closes only on this path.
                MessageBox.Show(Bootstrap.Translate(AppStrings.KG(), AppStrings.Kg()), Bootstrap.Translate(AppStrings.KH(), AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // Hata olursa değişiklikleri geri al
                transaction.Rollback();
                // Rolls back whatever part of the header and lines was written. The window stays
                // open with the cart unchanged, so the save can be tried again.
                MessageBox.Show(Bootstrap.Translate(AppStrings.Kh(), AppStrings.Jd()) + ex.Message, Bootstrap.Translate(AppStrings.KI(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Renkleri, tarih formatını ve metinleri uygular.
        /// </summary>
        private void ApplyTheme()
        {
            // Butonlar
            btnCompleteOrder.BackColor = Palette.PrimaryColor;
            btnCompleteOrder.ForeColor = Palette.BackgroundColor;
            btnCompleteOrder.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
            btnCompleteOrder.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;

            btnAddItem.BackColor = Palette.SubtleColor;
            btnAddItem.ForeColor = Palette.BackgroundColor;
            btnAddItem.FlatAppearance.MouseOverBackColor = Palette.AccentColor;
            btnAddItem.FlatAppearance.MouseDownBackColor = Palette.SubtleColor;

            // Tarih kısmının formatı
            dtpDate.Format = DateTimePickerFormat.Custom;
            // This format replaces the one ConfigureControls set, because ApplyTheme runs after it
            // during Load.
            dtpDate.CustomFormat = AppStrings.Ki();


            lblCustomerTitle.ForeColor = Palette.PrimaryColor;
            lblDateTitle.ForeColor = Palette.PrimaryColor;
            lblProductTitle.ForeColor = Palette.PrimaryColor;
            lblQuantityTitle.ForeColor = Palette.PrimaryColor;

            // --- LABELLAR ---
            lblWelcome.Text = Bootstrap.Translate(AppStrings.KJ(), AppStrings.Ho());
            lblProductTitle.Text = Bootstrap.Translate(AppStrings.Kj(), AppStrings.Hp());
            // These placeholder texts are the same translated values the Enter handlers compare
            // against, so focusing a box clears them.
            cmbProduct.Text = Bootstrap.Translate(AppStrings.KK(), AppStrings.Hq());
            lblDateTitle.Text = Bootstrap.Translate(AppStrings.Kk(), AppStrings.ES());
            lblCustomerTitle.Text = Bootstrap.Translate(AppStrings.KL(), AppStrings.jj());
            cmbCustomer.Text = Bootstrap.Translate(AppStrings.Kl(), AppStrings.jk());
            lblQuantityTitle.Text = Bootstrap.Translate(AppStrings.KM(), AppStrings.HU());
            // The quantity box starts with its title text as a placeholder. It was set in code, so
            // the digit filter never saw it, and BtnAddItem_Click rejects it when parsing.
            txtQuantity.Text = Bootstrap.Translate(AppStrings.KM(), AppStrings.HU());

            // Buton Yazıları
            btnAddItem.Text = Bootstrap.Translate(AppStrings.Km(), AppStrings.HW());
            btnCompleteOrder.Text = Bootstrap.Translate(AppStrings.KN(), AppStrings.aL());
            // Runs after the texts are set, since the fit is measured against the current text.
            FitButtonText(btnCompleteOrder);
            FitButtonText(btnAddItem);

        }



        #region BORDER ÇİZİM METOTLARI
        /// <summary>
        /// Draws a 2-pixel border in the primary color. Width - 1 and Height - 1 keep the right and
        /// bottom edges inside the card's client area.
        /// </summary>
        private void ProductCard_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Palette.PrimaryColor;
            int borderWidth = 2;
            using (Pen pen = new Pen(borderColor, borderWidth))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, productCardLayout.Width - 1, productCardLayout.Height - 1);
            }
        }

        /// <summary>
        /// Same border drawing as ProductCard_Paint, for the date card.
        /// </summary>
        private void DateCard_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Palette.PrimaryColor;
            int borderWidth = 2;
            using (Pen pen = new Pen(borderColor, borderWidth))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, dateCardLayout.Width - 1, dateCardLayout.Height - 1);
            }
        }

        private void CustomerCard_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Palette.PrimaryColor;
            int borderWidth = 2;
            using (Pen pen = new Pen(borderColor, borderWidth))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, customerCardLayout.Width - 1, customerCardLayout.Height - 1);
            }
        }

        private void QuantityCard_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Palette.PrimaryColor;
            int borderWidth = 2;
            using (Pen pen = new Pen(borderColor, borderWidth))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, quantityCardLayout.Width - 1, quantityCardLayout.Height - 1);
            }
        }
        #endregion

        #region PLACEHOLDER (GRİ) YAZI MANTIĞI
        /// <summary>
        /// Clears the box only while it still shows the exact translated placeholder, so real text
        /// the user typed is kept.
        /// </summary>
        private void CmbProduct_Enter(object sender, EventArgs e)
        {
            if (cmbProduct.Text == Bootstrap.Translate(AppStrings.KK(), AppStrings.Hq()))
            {
                // Replaces the placeholder with AppStrings.aD() and switches to normal text color.
                cmbProduct.Text = AppStrings.aD();
                cmbProduct.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restores the gray placeholder when the user leaves the box blank or whitespace.
        /// </summary>
        private void CmbProduct_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbProduct.Text))
            {
                cmbProduct.Text = Bootstrap.Translate(AppStrings.KK(), AppStrings.Hq());
                cmbProduct.ForeColor = Color.Gray;
            }
        }

        private void CmbCustomer_Enter(object sender, EventArgs e)
        {
            if (cmbCustomer.Text == Bootstrap.Translate(AppStrings.Kl(), AppStrings.jk()))
            {
                cmbCustomer.Text = AppStrings.aD();
                cmbCustomer.ForeColor = Color.Black;
            }
        }

        private void CmbCustomer_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbCustomer.Text))
            {
                cmbCustomer.Text = Bootstrap.Translate(AppStrings.Kl(), AppStrings.jk());
                cmbCustomer.ForeColor = Color.Gray;
            }
        }

        private void TxtQuantity_Enter(object sender, EventArgs e)
        {
            if (txtQuantity.Text == Bootstrap.Translate(AppStrings.KM(), AppStrings.HU()))
            {
                txtQuantity.Text = AppStrings.aD();
                txtQuantity.ForeColor = Color.Black;
            }
        }

        private void TxtQuantity_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtQuantity.Text))
            {
                txtQuantity.Text = Bootstrap.Translate(AppStrings.KM(), AppStrings.HU());
                txtQuantity.ForeColor = Color.Gray;
            }
        }
        #endregion

        #region COMBOBOX IÇERİĞİNE GÖRE GENİŞLİK AYARLAMA
        /// <summary>
        /// ComboBox'un içindeki en uzun yazıyı ölçerek dropdown genişliğini değişir.
        /// </summary>
        private void AdjustDropDownWidth(ComboBox comboBox, int maxWidth = 500)
        {
            // With no items there is nothing to measure, so the current width is kept.
            if (comboBox.Items.Count == 0)
            {
                return;
            }

            // Measuring starts from the combo's own width, so a list of short names never gets a
            // dropdown narrower than the box.
            int min = comboBox.Width; // minimum genişlik

            using (Graphics g = comboBox.CreateGraphics())
            {
                // Room for a vertical scroll bar is added only when there are more items than the
                // list shows at once.
                int scrollW = comboBox.Items.Count > comboBox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;

                foreach (var item in comboBox.Items)
                {
                    string text = comboBox.GetItemText(item);
                    // Each text width gets the scroll-bar allowance plus 10 pixels. For example,
                    // 300 + 17 + 10 = 327.
                    int textWidth = (int)g.MeasureString(text, comboBox.Font).Width + scrollW + 10;

                    if (textWidth > min)
                        min = textWidth;
                }
            }

            // Maksimum genişlik sınırı
            if (min > maxWidth)
                min = maxWidth;

            // After the cap above, a widest need of 450 with a maxWidth of 400 gives a 400-pixel
            // dropdown.
            comboBox.DropDownWidth = min;
        }
        #endregion

        #region MIKTAR ALANI: ENTER TUŞU BUTON TETİKLEME
        /// <summary>
        /// The multiline quantity box would otherwise take Enter as a new line. Handled and
        /// SuppressKeyPress stop that after the button click is performed.
        /// </summary>
        private void TxtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddItem.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        /// <summary>
        /// Buton yazısı sığmıyorsa yazı boyutunu küçültür.
        /// </summary>
        public void FitButtonText(Button button)
        {
            // Space kept back from the text: horizontal padding, 8 pixels and the image width. For
            // example, no padding and a 24-pixel image on a 147-pixel button leave 115 pixels for
            // text.
            int reserved = button.Padding.Horizontal + 8;
            if (button.Image != null)
            {
                reserved += button.Image.Width;
            }
            else if (button.ImageList != null && button.ImageIndex >= 0)
            {
                reserved += button.ImageList.ImageSize.Width;
            }

            // A button too narrow to leave any room for text is left unchanged.
            int availableWidth = button.Width - reserved;
            if (availableWidth <= 0)
                return;

            Font baseFont = button.Font;
            float size = baseFont.Size;
            // Tries sizes in 0.5-point steps down to 6. For example, starting at 9.75, the loop
            // tests 9.75, then 9.25, then 8.75 and stops at the first size that fits. If nothing
            // fits, it ends at 6.
            while (size > 6f)
            {
                using (Font probe = new Font(baseFont.Name, size, baseFont.Style))
                {
                    if (TextRenderer.MeasureText(button.Text, probe).Width <= availableWidth)
                        break;
                }
                size -= 0.5f;
            }

            // The font is replaced only when a smaller size was chosen, so text that already fits
            // keeps its font.
            if (size < baseFont.Size)
                button.Font = new Font(baseFont.Name, size, baseFont.Style);
        }

        /// <summary>
        /// Disposes the components container when it exists during a real dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each of the four cards is a two-column layout with a fixed 53-pixel
        /// icon column and a fill column for the input. The cards' Paint handlers and the inputs'
        /// Enter, Leave and key handlers are wired here, and layout is suspended until all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OrderForm));
            customerCardLayout = new TableLayoutPanel();
            customerIcon = new PictureBox();
            cmbCustomer = new ComboBox();
            productCardLayout = new TableLayoutPanel();
            productIcon = new PictureBox();
            cmbProduct = new ComboBox();
            quantityCardLayout = new TableLayoutPanel();
            quantityIcon = new PictureBox();
            txtQuantity = new TextBox();
            dateCardLayout = new TableLayoutPanel();
            dateIcon = new PictureBox();
            dtpDate = new DateTimePicker();
            lblGrandTotal = new Label();
            dgvCart = new DataGridView();
            btnCompleteOrder = new Button();
            btnAddItem = new Button();
            pnlSummary = new Panel();
            lblWelcome = new Label();
            pnlSelections = new Panel();
            lblQuantityTitle = new Label();
            lblCustomerTitle = new Label();
            lblDateTitle = new Label();
            lblProductTitle = new Label();
            customerCardLayout.SuspendLayout();
            ((ISupportInitialize)customerIcon).BeginInit();
            productCardLayout.SuspendLayout();
            ((ISupportInitialize)productIcon).BeginInit();
            quantityCardLayout.SuspendLayout();
            ((ISupportInitialize)quantityIcon).BeginInit();
            dateCardLayout.SuspendLayout();
            ((ISupportInitialize)dateIcon).BeginInit();
            ((ISupportInitialize)dgvCart).BeginInit();
            pnlSummary.SuspendLayout();
            pnlSelections.SuspendLayout();
            SuspendLayout();
            // 
            // customerCardLayout
            // 
            customerCardLayout.ColumnCount = 2;
            customerCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            customerCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            customerCardLayout.Controls.Add(customerIcon, 0, 0);
            customerCardLayout.Controls.Add(cmbCustomer, 1, 0);
            customerCardLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            customerCardLayout.Location = new Point(345, 117);
            customerCardLayout.Margin = new Padding(4);
            customerCardLayout.Name = AppStrings.bS();
            customerCardLayout.Padding = new Padding(3, 2, 3, 2);
            customerCardLayout.RowCount = 1;
            customerCardLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            customerCardLayout.Size = new Size(333, 49);
            customerCardLayout.TabIndex = 3;
            customerCardLayout.Paint += CustomerCard_Paint;
            // 
            // customerIcon
            // 
            customerIcon.Dock = DockStyle.Left;
            customerIcon.Image = ImageResources.LoadBitmap72();
            customerIcon.ImeMode = ImeMode.NoControl;
            customerIcon.Location = new Point(7, 6);
            customerIcon.Margin = new Padding(4);
            customerIcon.Name = AppStrings.bs();
            customerIcon.Size = new Size(43, 37);
            customerIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            customerIcon.TabIndex = 0;
            customerIcon.TabStop = false;
            // 
            // cmbCustomer
            // 
            cmbCustomer.FlatStyle = FlatStyle.Flat;
            cmbCustomer.ForeColor = SystemColors.WindowFrame;
            cmbCustomer.FormattingEnabled = true;
            cmbCustomer.Location = new Point(60, 6);
            cmbCustomer.Margin = new Padding(4);
            cmbCustomer.Name = AppStrings.jn();
            cmbCustomer.Size = new Size(265, 36);
            cmbCustomer.TabIndex = 1;
            cmbCustomer.Text = AppStrings.jk();
            cmbCustomer.Enter += CmbCustomer_Enter;
            cmbCustomer.Leave += CmbCustomer_Leave;
            // 
            // productCardLayout
            // 
            productCardLayout.ColumnCount = 2;
            productCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            productCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            productCardLayout.Controls.Add(productIcon, 0, 0);
            productCardLayout.Controls.Add(cmbProduct, 1, 0);
            productCardLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            productCardLayout.Location = new Point(345, 39);
            productCardLayout.Margin = new Padding(4);
            productCardLayout.Name = AppStrings.bt();
            productCardLayout.Padding = new Padding(3, 2, 3, 2);
            productCardLayout.RowCount = 1;
            productCardLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            productCardLayout.Size = new Size(333, 49);
            productCardLayout.TabIndex = 1;
            productCardLayout.Paint += ProductCard_Paint;
            // 
            // productIcon
            // 
            productIcon.Dock = DockStyle.Left;
            productIcon.Image = ImageResources.LoadBitmap46();
            productIcon.ImeMode = ImeMode.NoControl;
            productIcon.Location = new Point(7, 6);
            productIcon.Margin = new Padding(4);
            productIcon.Name = AppStrings.bU();
            productIcon.Size = new Size(43, 37);
            productIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            productIcon.TabIndex = 0;
            productIcon.TabStop = false;
            // 
            // cmbProduct
            // 
            cmbProduct.FlatStyle = FlatStyle.Flat;
            cmbProduct.ForeColor = SystemColors.WindowFrame;
            cmbProduct.FormattingEnabled = true;
            cmbProduct.Location = new Point(60, 6);
            cmbProduct.Margin = new Padding(4);
            cmbProduct.Name = AppStrings.HZ();
            cmbProduct.Size = new Size(265, 36);
            cmbProduct.TabIndex = 1;
            cmbProduct.Text = AppStrings.Hq();
            cmbProduct.Enter += CmbProduct_Enter;
            cmbProduct.Leave += CmbProduct_Leave;
            // 
            // quantityCardLayout
            // 
            quantityCardLayout.ColumnCount = 2;
            quantityCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            quantityCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            quantityCardLayout.Controls.Add(quantityIcon, 0, 0);
            quantityCardLayout.Controls.Add(txtQuantity, 1, 0);
            quantityCardLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            quantityCardLayout.Location = new Point(687, 117);
            quantityCardLayout.Margin = new Padding(4);
            quantityCardLayout.Name = AppStrings.bV();
            quantityCardLayout.Padding = new Padding(3, 2, 3, 2);
            quantityCardLayout.RowCount = 1;
            quantityCardLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            quantityCardLayout.Size = new Size(333, 49);
            quantityCardLayout.TabIndex = 4;
            quantityCardLayout.Paint += QuantityCard_Paint;
            // 
            // quantityIcon
            // 
            quantityIcon.Dock = DockStyle.Left;
            quantityIcon.Image = ImageResources.LoadBitmap27();
            quantityIcon.ImeMode = ImeMode.NoControl;
            quantityIcon.Location = new Point(7, 6);
            quantityIcon.Margin = new Padding(4);
            quantityIcon.Name = AppStrings.bv();
            quantityIcon.Size = new Size(43, 37);
            quantityIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            quantityIcon.TabIndex = 0;
            quantityIcon.TabStop = false;
            // 
            // txtQuantity
            // 
            txtQuantity.BorderStyle = BorderStyle.None;
            txtQuantity.Dock = DockStyle.Fill;
            txtQuantity.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            txtQuantity.ForeColor = SystemColors.WindowFrame;
            txtQuantity.Location = new Point(61, 7);
            txtQuantity.Margin = new Padding(5);
            txtQuantity.Multiline = true;
            txtQuantity.Name = AppStrings.Hz();
            txtQuantity.Size = new Size(264, 35);
            txtQuantity.TabIndex = 1;
            txtQuantity.Text = AppStrings.HU();
            txtQuantity.Enter += TxtQuantity_Enter;
            txtQuantity.KeyDown += TxtQuantity_KeyDown;
            txtQuantity.KeyPress += TxtQuantity_KeyPress;
            txtQuantity.Leave += TxtQuantity_Leave;
            // 
            // dateCardLayout
            // 
            dateCardLayout.ColumnCount = 2;
            dateCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            dateCardLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            dateCardLayout.Controls.Add(dateIcon, 0, 0);
            dateCardLayout.Controls.Add(dtpDate, 1, 0);
            dateCardLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            dateCardLayout.Location = new Point(687, 39);
            dateCardLayout.Margin = new Padding(4);
            dateCardLayout.Name = AppStrings.bP();
            dateCardLayout.Padding = new Padding(3, 2, 3, 2);
            dateCardLayout.RowCount = 1;
            dateCardLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            dateCardLayout.Size = new Size(333, 49);
            dateCardLayout.TabIndex = 2;
            dateCardLayout.Paint += DateCard_Paint;
            // 
            // dateIcon
            // 
            dateIcon.Dock = DockStyle.Left;
            dateIcon.Image = ImageResources.LoadBitmap18();
            dateIcon.ImeMode = ImeMode.NoControl;
            dateIcon.Location = new Point(7, 6);
            dateIcon.Margin = new Padding(4);
            dateIcon.Name = AppStrings.bp();
            dateIcon.Size = new Size(43, 37);
            dateIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            dateIcon.TabIndex = 0;
            dateIcon.TabStop = false;
            // 
            // dtpDate
            // 
            dtpDate.CalendarForeColor = SystemColors.WindowFrame;
            dtpDate.CustomFormat = AppStrings.aD();
            dtpDate.Location = new Point(60, 6);
            dtpDate.Margin = new Padding(4);
            dtpDate.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            dtpDate.Name = AppStrings.eC();
            dtpDate.Size = new Size(265, 34);
            dtpDate.TabIndex = 1;
            dtpDate.Value = new DateTime(2026, 2, 19, 16, 58, 19, 0);
            // 
            // lblGrandTotal
            // 
            lblGrandTotal.Anchor = AnchorStyles.Top;
            lblGrandTotal.AutoSize = true;
            lblGrandTotal.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblGrandTotal.Location = new Point(0, 26);
            lblGrandTotal.Margin = new Padding(4, 0, 4, 0);
            lblGrandTotal.MaximumSize = new Size(267, 0);
            lblGrandTotal.MinimumSize = new Size(267, 0);
            lblGrandTotal.Name = AppStrings.Hy();
            lblGrandTotal.Size = new Size(267, 23);
            lblGrandTotal.TabIndex = 1;
            lblGrandTotal.Text = AppStrings.IX();
            lblGrandTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvCart
            // 
            dgvCart.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCart.Location = new Point(0, 1);
            dgvCart.Margin = new Padding(4);
            dgvCart.Name = AppStrings.hA();
            dgvCart.RowHeadersWidth = 51;
            dgvCart.Size = new Size(1072, 315);
            dgvCart.TabIndex = 25;
            // 
            // btnCompleteOrder
            // 
            btnCompleteOrder.Cursor = Cursors.Hand;
            btnCompleteOrder.FlatAppearance.BorderSize = 0;
            btnCompleteOrder.FlatStyle = FlatStyle.Flat;
            btnCompleteOrder.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            btnCompleteOrder.Image = ImageResources.LoadBitmap06();
            btnCompleteOrder.ImageAlign = ContentAlignment.MiddleLeft;
            btnCompleteOrder.ImeMode = ImeMode.NoControl;
            btnCompleteOrder.Location = new Point(873, 177);
            btnCompleteOrder.Margin = new Padding(5);
            btnCompleteOrder.Name = AppStrings.bi();
            btnCompleteOrder.Size = new Size(147, 57);
            btnCompleteOrder.TabIndex = 6;
            btnCompleteOrder.Text = AppStrings.aL();
            btnCompleteOrder.TextAlign = ContentAlignment.MiddleLeft;
            btnCompleteOrder.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCompleteOrder.UseVisualStyleBackColor = true;
            btnCompleteOrder.Click += BtnCompleteOrder_Click;
            // 
            // btnAddItem
            // 
            btnAddItem.Cursor = Cursors.Hand;
            btnAddItem.FlatAppearance.BorderSize = 0;
            btnAddItem.FlatStyle = FlatStyle.Flat;
            btnAddItem.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            btnAddItem.Image = ImageResources.LoadBitmap40();
            btnAddItem.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddItem.ImeMode = ImeMode.NoControl;
            btnAddItem.Location = new Point(756, 177);
            btnAddItem.Margin = new Padding(5);
            btnAddItem.Name = AppStrings.IZ();
            btnAddItem.Size = new Size(107, 57);
            btnAddItem.TabIndex = 5;
            btnAddItem.Text = AppStrings.HW();
            btnAddItem.TextAlign = ContentAlignment.MiddleLeft;
            btnAddItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddItem.UseVisualStyleBackColor = true;
            // 
            // pnlSummary
            // 
            pnlSummary.Controls.Add(lblWelcome);
            pnlSummary.Controls.Add(lblGrandTotal);
            pnlSummary.Location = new Point(16, 39);
            pnlSummary.Margin = new Padding(4);
            pnlSummary.Name = AppStrings.Kn();
            pnlSummary.Size = new Size(267, 68);
            pnlSummary.TabIndex = 0;
            // 
            // lblWelcome
            // 
            lblWelcome.Anchor = AnchorStyles.Top;
            lblWelcome.AutoSize = true;
            lblWelcome.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblWelcome.Location = new Point(0, 0);
            lblWelcome.Margin = new Padding(4, 0, 4, 0);
            lblWelcome.MaximumSize = new Size(267, 0);
            lblWelcome.MinimumSize = new Size(267, 0);
            lblWelcome.Name = AppStrings.hd();
            lblWelcome.Size = new Size(267, 28);
            lblWelcome.TabIndex = 1;
            lblWelcome.Text = AppStrings.Ho();
            lblWelcome.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlSelections
            // 
            pnlSelections.Controls.Add(lblQuantityTitle);
            pnlSelections.Controls.Add(lblCustomerTitle);
            pnlSelections.Controls.Add(lblDateTitle);
            pnlSelections.Controls.Add(lblProductTitle);
            pnlSelections.Controls.Add(dateCardLayout);
            pnlSelections.Controls.Add(btnCompleteOrder);
            pnlSelections.Controls.Add(btnAddItem);
            pnlSelections.Controls.Add(pnlSummary);
            pnlSelections.Controls.Add(customerCardLayout);
            pnlSelections.Controls.Add(productCardLayout);
            pnlSelections.Controls.Add(quantityCardLayout);
            pnlSelections.Dock = DockStyle.Bottom;
            pnlSelections.Location = new Point(0, 314);
            pnlSelections.Margin = new Padding(4);
            pnlSelections.Name = AppStrings.jQ();
            pnlSelections.Padding = new Padding(5);
            pnlSelections.Size = new Size(1069, 244);
            pnlSelections.TabIndex = 29;
            // 
            // lblQuantityTitle
            // 
            lblQuantityTitle.AutoSize = true;
            lblQuantityTitle.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblQuantityTitle.Location = new Point(683, 92);
            lblQuantityTitle.Margin = new Padding(4, 0, 4, 0);
            lblQuantityTitle.Name = AppStrings.hb();
            lblQuantityTitle.Size = new Size(60, 23);
            lblQuantityTitle.TabIndex = 10;
            lblQuantityTitle.Text = AppStrings.HU();
            // 
            // lblCustomerTitle
            // 
            lblCustomerTitle.AutoSize = true;
            lblCustomerTitle.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblCustomerTitle.Location = new Point(344, 92);
            lblCustomerTitle.Margin = new Padding(4, 0, 4, 0);
            lblCustomerTitle.Name = AppStrings.Ew();
            lblCustomerTitle.Size = new Size(76, 23);
            lblCustomerTitle.TabIndex = 9;
            lblCustomerTitle.Text = AppStrings.jj();
            // 
            // lblDateTitle
            // 
            lblDateTitle.AutoSize = true;
            lblDateTitle.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblDateTitle.Location = new Point(683, 15);
            lblDateTitle.Margin = new Padding(4, 0, 4, 0);
            lblDateTitle.Name = AppStrings.EV();
            lblDateTitle.Size = new Size(46, 23);
            lblDateTitle.TabIndex = 8;
            lblDateTitle.Text = AppStrings.ES();
            // 
            // lblProductTitle
            // 
            lblProductTitle.AutoSize = true;
            lblProductTitle.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblProductTitle.Location = new Point(344, 15);
            lblProductTitle.Margin = new Padding(4, 0, 4, 0);
            lblProductTitle.Name = AppStrings.hc();
            lblProductTitle.Size = new Size(48, 23);
            lblProductTitle.TabIndex = 7;
            lblProductTitle.Text = AppStrings.Hp();
            // 
            // OrderForm
            // 
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1069, 558);
            Controls.Add(pnlSelections);
            Controls.Add(dgvCart);
            Icon = (Icon)resources.GetObject(AppStrings.DI());
            Margin = new Padding(4);
            MaximizeBox = false;
            MaximumSize = new Size(1087, 605);
            MinimumSize = new Size(1087, 605);
            Name = AppStrings.KO();
            Text = AppStrings.KO();
            Load += OrderForm_Load;
            customerCardLayout.ResumeLayout(false);
            ((ISupportInitialize)customerIcon).EndInit();
            productCardLayout.ResumeLayout(false);
            ((ISupportInitialize)productIcon).EndInit();
            quantityCardLayout.ResumeLayout(false);
            quantityCardLayout.PerformLayout();
            ((ISupportInitialize)quantityIcon).EndInit();
            dateCardLayout.ResumeLayout(false);
            ((ISupportInitialize)dateIcon).EndInit();
            ((ISupportInitialize)dgvCart).EndInit();
            pnlSummary.ResumeLayout(false);
            pnlSummary.PerformLayout();
            pnlSelections.ResumeLayout(false);
            pnlSelections.PerformLayout();
            ResumeLayout(false);
        }
    }
}
