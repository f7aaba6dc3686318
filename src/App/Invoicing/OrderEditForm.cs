/*
 * Lets a user build a sales order: a header of customer, date and note, plus product lines held in
 * a BindingList that the grid edits directly. The customer and product combo boxes are filled by
 * database searches started with Enter. Add merges or appends a line, grid edits recompute line
 * totals, and every change to the list ends in UpdateTotal. The constructor applies theme and
 * placeholder texts; Load then configures the combos and grid and, for an existing order, fills
 * the header and lines from the database. Save validates, may warn about stock, and writes the
 * header and all lines in one transaction, replacing the old lines when editing.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.IO; using System.Linq; using System.Windows.Forms; using System.Diagnostics; using Dapper; using Localization;
namespace App.Invoicing{public class OrderEditForm:System.Windows.Forms.Form{private GarraBex.Models.Order editingOrder;private System.ComponentModel.IContainer components;private System.Windows.Forms.ComboBox cmbCustomer;private System.Windows.Forms.DateTimePicker dtpOrderDate;private System.Windows.Forms.ComboBox cmbProduct;private System.Windows.Forms.TableLayoutPanel tlpQuantity;private System.Windows.Forms.PictureBox picQuantity;private System.Windows.Forms.TextBox txtQuantity;private System.Windows.Forms.TableLayoutPanel tlpProduct;private System.Windows.Forms.PictureBox picProduct;private System.Windows.Forms.TableLayoutPanel tlpDate;private System.Windows.Forms.PictureBox picDate;private System.Windows.Forms.TableLayoutPanel tlpCustomer;private System.Windows.Forms.PictureBox picCustomer;private System.Windows.Forms.Button btnAdd;private System.Windows.Forms.Label lblTotalAmount;private System.Windows.Forms.DataGridView dgvDetails;private System.Windows.Forms.Panel pnlFooter;private System.Windows.Forms.TableLayoutPanel tlpNote;private System.Windows.Forms.PictureBox picNote;private System.Windows.Forms.TextBox txtNote;private System.Windows.Forms.Button btnSave;private System.Windows.Forms.Label lblTitleTotalAmount;private System.Windows.Forms.Panel pnlTotalAmount;private System.Windows.Forms.Label lblCustomer;private System.Windows.Forms.Label lblProduct;private System.Windows.Forms.Label lblNote;private System.Windows.Forms.Label lblQuantity;private System.Windows.Forms.Label lblDate;
/// <summary>
/// Single source of order lines shared by the grid, Add, row removal, the total label and Save. The
/// grid binds to this list and cannot add rows, so a grid row index is always the matching list
/// index; CellValueChanged and CellClick rely on that.
/// </summary>
private readonly System.ComponentModel.BindingList<GarraBex.Models.OrderDetail> orderDetails=new System.ComponentModel.BindingList<GarraBex.Models.OrderDetail>();
/// <summary>
/// A null order means a new order, and any other value means editing it; the choice only picks the
/// title text here and is made again in Load. ApplyTheme runs here, so the placeholder texts are in
/// place before Load overwrites fields for an existing order.
/// </summary>
public OrderEditForm(GarraBex.Models.Order order){this.InitializeComponent();editingOrder=order;if(order!=null){this.Text=AppStrings.cz()+System.Windows.Forms.Application.ProductVersion+AppStrings.DA()+Bootstrap.Translate(AppStrings.hG(),AppStrings.hg());}else{this.Text=AppStrings.cz()+System.Windows.Forms.Application.ProductVersion+AppStrings.DA()+Bootstrap.Translate(AppStrings.hH(),AppStrings.hh());}this.ApplyTheme();}
/// <summary>
/// Drops any typed character that is neither a digit nor a control key such as Backspace, so the
/// box cannot take a sign or decimal point. Pasted text is not filtered here, which is why
/// btnAdd_Click still parses and rejects values of zero or less.
/// </summary>
private void txtQuantity_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e){if(!char.IsControl(e.KeyChar)&&!char.IsDigit(e.KeyChar)){e.Handled=true;}}
/// <summary>
/// Order matters: the combo members and grid columns must exist before LoadCustomer and
/// LoadOrderDetails bind data to them. A stored date that does not parse falls back to the current
/// time instead of failing. Focus goes to the total panel so that no input box receives focus on
/// open, which would make its Enter handler clear the placeholder text.
/// </summary>
private void OrderEditForm_Load(object sender,System.EventArgs e){this.ConfigureComboBoxes();this.ConfigureComboBoxMembers();this.ConfigureDetailsGrid();if(editingOrder!=null){this.Text=AppStrings.cz()+System.Windows.Forms.Application.ProductVersion+AppStrings.DA()+Bootstrap.Translate(AppStrings.hG(),AppStrings.hg());btnSave.Text=Bootstrap.Translate(AppStrings.hI(),AppStrings.hi());DateTime parsedDate;if(DateTime.TryParse(editingOrder.OrderDate,out parsedDate)){dtpOrderDate.Value=parsedDate;}else{dtpOrderDate.Value=DateTime.Now;}txtNote.Text=editingOrder.Description;this.LoadCustomer(editingOrder.CustomerId);this.LoadOrderDetails();}else{this.Text=AppStrings.cz()+System.Windows.Forms.Application.ProductVersion+AppStrings.DA()+Bootstrap.Translate(AppStrings.hH(),AppStrings.hh());dtpOrderDate.Value=DateTime.Now;}this.ActiveControl=pnlTotalAmount;}
/// <summary>
/// DropDown style lets the user type a search term into the combo; the Enter-key search handlers
/// are hooked here rather than in InitializeComponent.
/// </summary>
private void ConfigureComboBoxes(){cmbCustomer.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDown;cmbProduct.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDown;cmbCustomer.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.cmbCustomer_KeyDown);cmbProduct.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.cmbProduct_KeyDown);}
/// <summary>
/// With AutoGenerateColumns off, only the six columns defined below appear. Quantity and unit price
/// are the only editable columns; the two formatted columns after them are read-only and are kept
/// current by code. The button column's name, AppStrings.Gz(), is what dgvDetails_CellClick looks
/// up to detect a remove click.
/// </summary>
private void ConfigureDetailsGrid(){dgvDetails.AutoGenerateColumns=false;dgvDetails.DataSource=orderDetails;dgvDetails.ScrollBars=System.Windows.Forms.ScrollBars.Both;dgvDetails.AllowUserToAddRows=false;dgvDetails.ReadOnly=false;dgvDetails.EditMode=System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;dgvDetails.Columns.Clear();dgvDetails.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn{Name=AppStrings.hJ(),DataPropertyName=AppStrings.Gq(),HeaderText=Bootstrap.Translate(AppStrings.hj(),AppStrings.Gr()),AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill,ReadOnly=true});dgvDetails.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn{Name=AppStrings.hK(),DataPropertyName=AppStrings.GS(),HeaderText=Bootstrap.Translate(AppStrings.hk(),AppStrings.GT()),Width=80,ReadOnly=false});dgvDetails.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn{Name=AppStrings.hL(),DataPropertyName=AppStrings.Gt(),HeaderText=Bootstrap.Translate(AppStrings.hl(),AppStrings.Gu()),Width=100,DefaultCellStyle=new System.Windows.Forms.DataGridViewCellStyle{Format=AppStrings.ET()},ReadOnly=false});dgvDetails.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn{Name=AppStrings.hM(),DataPropertyName=AppStrings.hm(),HeaderText=Bootstrap.Translate(AppStrings.hN(),AppStrings.hn()),Width=100,DefaultCellStyle=new System.Windows.Forms.DataGridViewCellStyle{Format=AppStrings.ET()},ReadOnly=true});dgvDetails.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn{Name=AppStrings.hO(),DataPropertyName=AppStrings.ho(),HeaderText=Bootstrap.Translate(AppStrings.hP(),AppStrings.hp()),Width=100,DefaultCellStyle=new System.Windows.Forms.DataGridViewCellStyle{Format=AppStrings.ET()},ReadOnly=true});System.Windows.Forms.DataGridViewButtonColumn removeColumn=new System.Windows.Forms.DataGridViewButtonColumn{Name=AppStrings.Gz(),HeaderText=Bootstrap.Translate(AppStrings.hQ(),AppStrings.ga()),Text=AppStrings.gB(),UseColumnTextForButtonValue=true,Width=50,ReadOnly=true};dgvDetails.Columns.Add(removeColumn);dgvDetails.CellClick+=new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellClick);dgvDetails.DataError+=new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDetails_DataError);dgvDetails.CellValueChanged+=new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellValueChanged);dgvDetails.CurrentCellDirtyStateChanged+=new System.EventHandler(this.dgvDetails_CurrentCellDirtyStateChanged);}
/// <summary>
/// Commits the edit as soon as the current cell turns dirty, so the new value reaches the bound
/// item and CellValueChanged recalculates the line without waiting for the user to leave the cell.
/// </summary>
private void dgvDetails_CurrentCellDirtyStateChanged(object sender,System.EventArgs e){if(dgvDetails.IsCurrentCellDirty){dgvDetails.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);}}
/// <summary>
/// Reacts only to the two editable columns, matched by their data property names. Example: quantity
/// 4 with unit price 12.50 gives a TotalPrice of 50.00. InvalidateRow repaints the computed cell,
/// and UpdateTotal refreshes the footer sum. Row -1 is the header and is skipped.
/// </summary>
private void dgvDetails_CellValueChanged(object sender,System.Windows.Forms.DataGridViewCellEventArgs e){if(e.RowIndex>=0){string columnName=dgvDetails.Columns[e.ColumnIndex].DataPropertyName;if(columnName==AppStrings.GS()||columnName==AppStrings.Gt()){var item=orderDetails[e.RowIndex];item.TotalPrice=item.Quantity*item.UnitPrice;dgvDetails.InvalidateRow(e.RowIndex);this.UpdateTotal();}}}
/// <summary>
/// Both combos use the same value member, so SelectedValue yields the record's id, which Save and
/// LoadCustomer pass to the database.
/// </summary>
private void ConfigureComboBoxMembers(){cmbCustomer.DisplayMember=AppStrings.dJ();cmbCustomer.ValueMember=AppStrings.a();cmbProduct.DisplayMember=AppStrings.Gq();cmbProduct.ValueMember=AppStrings.a();}
/// <summary>
/// Runs the AppStrings.gD() query with the order's customer id, binds the result, then selects that
/// id so the combo shows the stored customer. Any exception is reported in a message box and leaves
/// the combo as it was; the rest of Load still continues.
/// </summary>
private void LoadCustomer(int customerId){try{using(var connection=DatabaseBootstrap.OpenConnection()){var parameters=new DynamicParameters();parameters.Add(AppStrings.a(),customerId);var customers=connection.Query<GarraBex.Models.Customer>(AppStrings.gD(),parameters).ToList();cmbCustomer.DataSource=customers;this.AdjustDropDownWidth(cmbCustomer,400);cmbCustomer.SelectedValue=customerId;}}catch(Exception ex){System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.hq(),AppStrings.hR())+ex.Message);}}
/// <summary>
/// Fills orderDetails from the AppStrings.hr() query keyed by the editing order's id, then
/// recomputes the total. Unlike LoadCustomer, this call has no try/catch, so a database error
/// propagates out of Load.
/// </summary>
private void LoadOrderDetails(){using(var connection=DatabaseBootstrap.OpenConnection()){string sql=AppStrings.hr();var parameters=new DynamicParameters();parameters.Add(AppStrings.hS(),editingOrder.Id);var existingDetails=connection.Query<GarraBex.Models.OrderDetail>(sql,parameters).ToList();foreach(var detail in existingDetails){orderDetails.Add(detail);}this.UpdateTotal();}}
/// <summary>
/// On Enter, searches customers with the trimmed text wrapped on both sides in AppStrings.dH(). A
/// blank term does nothing, and no match shows a notice while keeping the current list. DataSource
/// is cleared before the members are set again so the new list binds with the right display and
/// value fields; the list then drops down for picking.
/// </summary>
private void cmbCustomer_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e){if(e.KeyCode==Keys.Return){e.SuppressKeyPress=true;string searchTerm=cmbCustomer.Text.Trim();if(string.IsNullOrWhiteSpace(searchTerm)){return;}using(var connection=DatabaseBootstrap.OpenConnection()){string sql=AppStrings.hs();var parameters=new DynamicParameters();parameters.Add(AppStrings.hT(),AppStrings.dH()+searchTerm+AppStrings.dH());var customers=connection.Query<GarraBex.Models.Customer>(sql,parameters).ToList();if(customers.Count==0){MessageBox.Show(Bootstrap.Translate(AppStrings.ht(),AppStrings.hU()),Bootstrap.Translate(AppStrings.hu(),AppStrings.hV()),MessageBoxButtons.OK,MessageBoxIcon.Information);return;}cmbCustomer.DataSource=null;cmbCustomer.DisplayMember=AppStrings.dJ();cmbCustomer.ValueMember=AppStrings.a();cmbCustomer.DataSource=customers;cmbCustomer.DroppedDown=true;Cursor.Current=Cursors.Default;}}}
/// <summary>
/// Same search flow as the customer combo, but over products, and it also widens the drop-down to
/// fit the longest product text, capped at 400 pixels.
/// </summary>
private void cmbProduct_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e){if(e.KeyCode==Keys.Return){e.SuppressKeyPress=true;string searchTerm=cmbProduct.Text.Trim();if(string.IsNullOrWhiteSpace(searchTerm)){return;}using(var connection=DatabaseBootstrap.OpenConnection()){string sql=AppStrings.hv();var parameters=new DynamicParameters();parameters.Add(AppStrings.hT(),AppStrings.dH()+searchTerm+AppStrings.dH());var products=connection.Query<GarraBex.Models.Product>(sql,parameters).ToList();if(products.Count==0){MessageBox.Show(Bootstrap.Translate(AppStrings.hW(),AppStrings.hw()),Bootstrap.Translate(AppStrings.hX(),AppStrings.hV()),MessageBoxButtons.OK,MessageBoxIcon.Information);return;}cmbProduct.DataSource=null;cmbProduct.DisplayMember=AppStrings.Gq();cmbProduct.ValueMember=AppStrings.a();cmbProduct.DataSource=products;this.AdjustDropDownWidth(cmbProduct,400);cmbProduct.DroppedDown=true;Cursor.Current=Cursors.Default;}}}
/// <summary>
/// A product must be selected from the list, since typed text alone leaves SelectedIndex at -1. The
/// quantity must parse as an integer above zero; the gray placeholder text fails TryParse and
/// triggers the same warning. A product already in the list is merged rather than added twice.
/// Example: an existing line of 2 at 10.00 plus 3 becomes 5 with total 50.00, keeping the line's
/// original unit price but taking the product's current purchase price as cost. ResetItem makes the
/// grid redraw the changed row.
/// </summary>
private void btnAdd_Click(object sender,System.EventArgs e){if(cmbProduct.SelectedIndex==-1){MessageBox.Show(Bootstrap.Translate(AppStrings.hx(),AppStrings.hY()),Bootstrap.Translate(AppStrings.hy(),AppStrings.N()),MessageBoxButtons.OK,MessageBoxIcon.Warning);return;}int quantity;if(!int.TryParse(txtQuantity.Text,out quantity)||quantity<=0){MessageBox.Show(Bootstrap.Translate(AppStrings.hZ(),AppStrings.hz()),Bootstrap.Translate(AppStrings.hy(),AppStrings.N()),MessageBoxButtons.OK,MessageBoxIcon.Warning);return;}var selectedProduct=(GarraBex.Models.Product)cmbProduct.SelectedItem;var existingDetail=orderDetails.FirstOrDefault(d=>d.ProductId==selectedProduct.Id);if(existingDetail!=null){existingDetail.Quantity+=quantity;existingDetail.TotalPrice=existingDetail.Quantity*existingDetail.UnitPrice;existingDetail.CostPrice=selectedProduct.PurchasePrice;orderDetails.ResetItem(orderDetails.IndexOf(existingDetail));}else{orderDetails.Add(new GarraBex.Models.OrderDetail{ProductId=selectedProduct.Id,ProductName=selectedProduct.ProductName,Quantity=quantity,UnitPrice=selectedProduct.SalePrice,CostPrice=selectedProduct.PurchasePrice,TotalPrice=quantity*selectedProduct.SalePrice});}this.UpdateTotal();txtQuantity.Clear();cmbProduct.Focus();}
/// <summary>
/// A click on the remove button column deletes that row's item; the header row (index -1) is
/// ignored.
/// </summary>
private void dgvDetails_CellClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e){if(e.RowIndex>=0&&e.ColumnIndex==dgvDetails.Columns[AppStrings.Gz()].Index){orderDetails.RemoveAt(e.RowIndex);this.UpdateTotal();}}
/// <summary>
/// Sums every line's TotalPrice, so an empty list shows zero, and formats it with the translated
/// format string.
/// </summary>
private void UpdateTotal(){decimal total=orderDetails.Sum(d=>d.TotalPrice);lblTotalAmount.Text=total.ToString(Bootstrap.Translate(AppStrings.dA(),AppStrings.da()));}
/// <summary>
/// Save needs a selected customer and at least one line; either missing shows a warning and nothing
/// is written.
/// </summary>
private void btnSave_Click(object sender,System.EventArgs e){if(cmbCustomer.SelectedIndex==-1){MessageBox.Show(Bootstrap.Translate(AppStrings.IA(),AppStrings.Ia()),Bootstrap.Translate(AppStrings.hy(),AppStrings.N()),MessageBoxButtons.OK,MessageBoxIcon.Warning);return;}if(orderDetails.Count==0){MessageBox.Show(Bootstrap.Translate(AppStrings.IB(),AppStrings.Ib()),Bootstrap.Translate(AppStrings.hy(),AppStrings.N()),MessageBoxButtons.OK,MessageBoxIcon.Warning);return;}
// The one connection serves both the stock check and the transaction that follows.
using(var connection=DatabaseBootstrap.OpenConnection()){
var stockParams=new DynamicParameters();
stockParams.Add(AppStrings.a(),cmbCustomer.SelectedValue);
// The stock check runs unless the scalar read by AppStrings.IC() for the selected customer equals
// AppStrings.de().
if(connection.ExecuteScalar<string>(AppStrings.IC(),stockParams)!=AppStrings.de()){
bool stockInsufficient=false;
// The message starts with the translated header text; each short line then appends its own part.
string stockErrorMessage=Bootstrap.Translate(AppStrings.Ic(),AppStrings.ID()).Replace(AppStrings.j(),AppStrings.K());
foreach(var detail in orderDetails){
var stockParamsProduct=new DynamicParameters();
stockParamsProduct.Add(AppStrings.a(),detail.ProductId);
// Reads the stock figure for each product in turn, one query per line.
int stockQuantity=connection.ExecuteScalar<int>(AppStrings.gn(),stockParamsProduct);
// A line is short only when its quantity exceeds stock. Example: 5 ordered against 3 in stock is
// listed, while 3 against 3 is not.
if(detail.Quantity>stockQuantity){
stockInsufficient=true;
stockErrorMessage+=string.Format(AppStrings.Id(),detail.ProductName,Bootstrap.Translate(AppStrings.IE(),AppStrings.Ie()),stockQuantity,Bootstrap.Translate(AppStrings.IF(),AppStrings.gQ()),detail.Quantity);
}
}
// The warning does not block saving: Yes goes on to save anyway, and only No returns before any
// write.
if(stockInsufficient&&MessageBox.Show(stockErrorMessage,Bootstrap.Translate(AppStrings.If(),AppStrings.gR()),MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No){
return;
}
}
// The header total is the sum of line totals at save time, matching what UpdateTotal shows.
using(var transaction=connection.BeginTransaction()){try{decimal subTotal=orderDetails.Sum(d=>d.TotalPrice);
// A note still showing its placeholder is stored as the empty value, on insert and update alike.
string note=txtNote.Text==Bootstrap.Translate(AppStrings.IV(),AppStrings.Dz())?AppStrings.aD():txtNote.Text;
int orderId=0;
if(editingOrder==null){
string orderSql=AppStrings.IG();
var orderParams=new DynamicParameters();
orderParams.Add(AppStrings.Ec(),cmbCustomer.SelectedValue);
orderParams.Add(AppStrings.ED(),dtpOrderDate.Value.ToString(AppStrings.Ed()));
orderParams.Add(AppStrings.Ig(),subTotal);
orderParams.Add(AppStrings.Ee(),note);
// For a new order, ExecuteScalarGuarded returns the new header's id, which every detail row below
// is linked to.
orderId=DatabaseBootstrap.ExecuteScalarGuarded(orderSql,orderParams,transaction,true);
}else{
orderId=editingOrder.Id;
string orderUpdateSql=AppStrings.IH();
var orderParams=new DynamicParameters();
orderParams.Add(AppStrings.Ec(),cmbCustomer.SelectedValue);
orderParams.Add(AppStrings.ED(),dtpOrderDate.Value.ToString(AppStrings.Ed()));
orderParams.Add(AppStrings.Ig(),subTotal);
orderParams.Add(AppStrings.Ee(),note);
orderParams.Add(AppStrings.a(),orderId);
// For an existing order, the header is updated in place under its existing id.
DatabaseBootstrap.ExecuteGuarded(orderUpdateSql,orderParams,transaction,true);
var deleteDetailsParams=new DynamicParameters();
deleteDetailsParams.Add(AppStrings.a(),orderId);
// All stored lines of the order are deleted and then reinserted from the grid, so removed or
// edited rows are reflected without matching rows one by one.
DatabaseBootstrap.ExecuteGuarded(AppStrings.Ih(),deleteDetailsParams,transaction,true);}
string detailInsertSql=AppStrings.II();
foreach(var detail in orderDetails){
var detailParams=new DynamicParameters();
detailParams.Add(AppStrings.Ii(),orderId);
detailParams.Add(AppStrings.IJ(),detail.ProductId);
detailParams.Add(AppStrings.Ij(),detail.Quantity);
detailParams.Add(AppStrings.IK(),detail.UnitPrice);
detailParams.Add(AppStrings.Ig(),detail.TotalPrice);
detailParams.Add(AppStrings.hm(),detail.CostPrice);
// Each line is inserted in the same transaction; note that the last argument is false here, while
// the header statements pass true.
DatabaseBootstrap.ExecuteGuarded(detailInsertSql,detailParams,transaction,false);}
// Commit happens only after every statement has succeeded; the form then confirms and closes.
transaction.Commit();
MessageBox.Show(Bootstrap.Translate(AppStrings.Ik(),AppStrings.IL()),Bootstrap.Translate(AppStrings.Il(),AppStrings.Bz()),MessageBoxButtons.OK,MessageBoxIcon.Information);
this.Close();
}catch(Exception ex){
// Any failure rolls back the header and all line changes together and leaves the form open with
// its data, so the user can retry.
transaction.Rollback();
MessageBox.Show(Bootstrap.Translate(AppStrings.IM(),AppStrings.Im())+ex.Message,Bootstrap.Translate(AppStrings.IN(),AppStrings.I()),MessageBoxButtons.OK,MessageBoxIcon.Error);}}}}
/// <summary>
/// Handles a value the grid cannot convert, such as letters in the quantity column. Setting
/// ThrowException to false stops the grid from raising the error; the user is told which column
/// failed, and CancelEdit restores the previous cell value.
/// </summary>
private void dgvDetails_DataError(object sender,System.Windows.Forms.DataGridViewDataErrorEventArgs e){e.ThrowException=false;string columnName=dgvDetails.Columns[e.ColumnIndex].HeaderText;MessageBox.Show(Bootstrap.Translate(AppStrings.In(),AppStrings.IO())+AppStrings.Io()+columnName+AppStrings.IP()+Bootstrap.Translate(AppStrings.Ip(),AppStrings.IQ()).Replace(AppStrings.j(),AppStrings.K()),Bootstrap.Translate(AppStrings.Iq(),AppStrings.IR()),MessageBoxButtons.OK,MessageBoxIcon.Warning);dgvDetails.CancelEdit();}
/// <summary>
/// Sets colors, the date format and the translated label and placeholder texts. The placeholder
/// strings set here must equal what the Enter and Leave handlers compare against.
/// </summary>
private void ApplyTheme(){
btnSave.BackColor=Palette.PrimaryColor;
btnSave.ForeColor=Palette.BackgroundColor;
btnSave.FlatAppearance.MouseOverBackColor=Palette.HoverColor;
btnSave.FlatAppearance.MouseDownBackColor=Palette.PrimaryColor;
btnAdd.BackColor=Palette.SubtleColor;
btnAdd.ForeColor=Palette.BackgroundColor;
btnAdd.FlatAppearance.MouseOverBackColor=Palette.AccentColor;
btnAdd.FlatAppearance.MouseDownBackColor=Palette.SubtleColor;
dtpOrderDate.Format=System.Windows.Forms.DateTimePickerFormat.Custom;
dtpOrderDate.CustomFormat=AppStrings.DL();
// Starting drop-down widths; AdjustDropDownWidth later widens the product list after a search.
cmbCustomer.DropDownWidth=250;
cmbProduct.DropDownWidth=250;
lblCustomer.ForeColor=Palette.PrimaryColor;
lblNote.ForeColor=Palette.PrimaryColor;
lblDate.ForeColor=Palette.PrimaryColor;
lblProduct.ForeColor=Palette.PrimaryColor;
lblQuantity.ForeColor=Palette.PrimaryColor;
lblCustomer.Text=Bootstrap.Translate(AppStrings.Ir(),AppStrings.Hr());
cmbCustomer.Text=Bootstrap.Translate(AppStrings.IS(),AppStrings.Hs());
lblDate.Text=Bootstrap.Translate(AppStrings.Is(),AppStrings.ES());
lblQuantity.Text=Bootstrap.Translate(AppStrings.IT(),AppStrings.HU());
txtQuantity.Text=Bootstrap.Translate(AppStrings.IT(),AppStrings.HU());
lblProduct.Text=Bootstrap.Translate(AppStrings.It(),AppStrings.Hp());
cmbProduct.Text=Bootstrap.Translate(AppStrings.IU(),AppStrings.Hq());
// Button texts are fitted only after translation, since translated text length varies.
lblTitleTotalAmount.Text=Bootstrap.Translate(AppStrings.Iu(),AppStrings.Ho());lblNote.Text=Bootstrap.Translate(AppStrings.IV(),AppStrings.Dz());txtNote.Text=Bootstrap.Translate(AppStrings.IV(),AppStrings.Dz());btnAdd.Text=Bootstrap.Translate(AppStrings.Iv(),AppStrings.HW());btnSave.Text=Bootstrap.Translate(AppStrings.IW(),AppStrings.aL());this.FitButtonText(btnAdd);this.FitButtonText(btnSave);}
/// <summary>
/// Draws a 2-pixel border in the primary color; width and height are reduced by 1 so the right and
/// bottom edges fall inside the panel. The four handlers below repeat this for their own panels.
/// </summary>
private void tlpNote_Paint(object sender,System.Windows.Forms.PaintEventArgs e){Color borderColor=Palette.PrimaryColor;int borderWidth=2;using(Pen pen=new Pen(borderColor,borderWidth)){e.Graphics.DrawRectangle(pen,0,0,tlpNote.Width-1,tlpNote.Height-1);}}
private void tlpDate_Paint(object sender,System.Windows.Forms.PaintEventArgs e){Color borderColor=Palette.PrimaryColor;int borderWidth=2;using(Pen pen=new Pen(borderColor,borderWidth)){e.Graphics.DrawRectangle(pen,0,0,tlpDate.Width-1,tlpDate.Height-1);}}
private void tlpQuantity_Paint(object sender,System.Windows.Forms.PaintEventArgs e){Color borderColor=Palette.PrimaryColor;int borderWidth=2;using(Pen pen=new Pen(borderColor,borderWidth)){e.Graphics.DrawRectangle(pen,0,0,tlpQuantity.Width-1,tlpQuantity.Height-1);}}
private void tlpCustomer_Paint(object sender,System.Windows.Forms.PaintEventArgs e){Color borderColor=Palette.PrimaryColor;int borderWidth=2;using(Pen pen=new Pen(borderColor,borderWidth)){e.Graphics.DrawRectangle(pen,0,0,tlpCustomer.Width-1,tlpCustomer.Height-1);}}
private void tlpProduct_Paint(object sender,System.Windows.Forms.PaintEventArgs e){Color borderColor=Palette.PrimaryColor;int borderWidth=2;using(Pen pen=new Pen(borderColor,borderWidth)){e.Graphics.DrawRectangle(pen,0,0,tlpProduct.Width-1,tlpProduct.Height-1);}}
/// <summary>
/// Clears the placeholder when the box gains focus, but only if the text still equals the
/// translated placeholder, so text the user has already entered is kept.
/// </summary>
private void cmbCustomer_Enter(object sender,System.EventArgs e){if(cmbCustomer.Text==Bootstrap.Translate(AppStrings.IS(),AppStrings.Hs())){cmbCustomer.Text=AppStrings.aD();cmbCustomer.ForeColor=Color.Black;}}
/// <summary>
/// Restores the gray placeholder when the user leaves the combo blank or whitespace only.
/// </summary>
private void cmbCustomer_Leave(object sender,System.EventArgs e){if(string.IsNullOrWhiteSpace(cmbCustomer.Text)){cmbCustomer.Text=Bootstrap.Translate(AppStrings.IS(),AppStrings.Hs());cmbCustomer.ForeColor=Color.Gray;}}
private void cmbProduct_Enter(object sender,System.EventArgs e){if(cmbProduct.Text==Bootstrap.Translate(AppStrings.IU(),AppStrings.Hq())){cmbProduct.Text=AppStrings.aD();cmbProduct.ForeColor=Color.Black;}}
private void cmbProduct_Leave(object sender,System.EventArgs e){if(string.IsNullOrWhiteSpace(cmbProduct.Text)){cmbProduct.Text=Bootstrap.Translate(AppStrings.IU(),AppStrings.Hq());cmbProduct.ForeColor=Color.Gray;}}
/// <summary>
/// The quantity placeholder is plain text in the box, so until it is cleared here, btnAdd_Click
/// would fail to parse it.
/// </summary>
private void txtQuantity_Enter(object sender,System.EventArgs e){if(txtQuantity.Text==Bootstrap.Translate(AppStrings.IT(),AppStrings.HU())){txtQuantity.Text=AppStrings.aD();txtQuantity.ForeColor=Color.Black;}}
private void txtQuantity_Leave(object sender,System.EventArgs e){if(string.IsNullOrWhiteSpace(txtQuantity.Text)){txtQuantity.Text=Bootstrap.Translate(AppStrings.IT(),AppStrings.HU());txtQuantity.ForeColor=Color.Gray;}}
private void txtNote_Enter(object sender,System.EventArgs e){if(txtNote.Text==Bootstrap.Translate(AppStrings.IV(),AppStrings.Dz())){txtNote.Text=AppStrings.aD();txtNote.ForeColor=Color.Black;}}
private void txtNote_Leave(object sender,System.EventArgs e){if(string.IsNullOrWhiteSpace(txtNote.Text)){txtNote.Text=Bootstrap.Translate(AppStrings.IV(),AppStrings.Dz());txtNote.ForeColor=Color.Gray;}}
/// <summary>
/// Makes the drop-down at least as wide as the combo, widening it to the longest item text plus 10
/// pixels and, when the list scrolls, the scrollbar width; the result is capped at maxWidth.
/// Example: a 265-pixel combo whose longest item measures 300 gets 310, and one measuring 420 is
/// capped at 400. An empty list returns early and leaves the width unchanged.
/// </summary>
private void AdjustDropDownWidth(System.Windows.Forms.ComboBox comboBox,int maxWidth=500){if(comboBox.Items.Count==0)return;int longestItemWidth=comboBox.Width;using(Graphics graphics=comboBox.CreateGraphics()){int verticalScrollBarWidth=(comboBox.Items.Count>comboBox.MaxDropDownItems)?System.Windows.Forms.SystemInformation.VerticalScrollBarWidth:0;foreach(var item in comboBox.Items){string text=comboBox.GetItemText(item);int textWidth=(int)graphics.MeasureString(text,comboBox.Font).Width+verticalScrollBarWidth+10;if(textWidth>longestItemWidth){longestItemWidth=textWidth;}}}if(longestItemWidth>maxWidth){longestItemWidth=maxWidth;}comboBox.DropDownWidth=longestItemWidth;}
/// <summary>
/// Enter in the quantity box triggers Add, not Save, and the key is suppressed so it does not reach
/// the multiline box.
/// </summary>
private void txtQuantity_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e){if(e.KeyCode==Keys.Return){btnAdd.PerformClick();e.Handled=true;e.SuppressKeyPress=true;}}
/// <summary>
/// Enter in the multiline note box also triggers Save instead of inserting a line break.
/// </summary>
private void txtNote_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e){if(e.KeyCode==Keys.Return){btnSave.PerformClick();e.Handled=true;e.SuppressKeyPress=true;}}
/// <summary>
/// Buton metninin nasıl sığacağını hesaplayıp buna göre font küçültüyor.
/// </summary>
public void FitButtonText(System.Windows.Forms.Button button){int extra=button.Padding.Horizontal+8;if(button.Image!=null){extra+=button.Image.Width;}else if(button.ImageList!=null&&button.ImageIndex>=0){extra+=button.ImageList.ImageSize.Width;}int availableWidth=button.Width-extra;if(availableWidth<=0)return;Font originalFont=button.Font;float size=originalFont.Size;while(true){using(Font testFont=new Font(originalFont.Name,size,originalFont.Style)){int width=System.Windows.Forms.TextRenderer.MeasureText(button.Text,testFont).Width;if(width<=availableWidth||size<=6){break;}}size-=0.5f;}if(size<originalFont.Size){button.Font=new Font(originalFont.Name,size,originalFont.Style);}}
/// <summary>
/// Disposes the component container when one exists; the base class disposes the child controls.
/// </summary>
protected override void Dispose(bool disposing){if(disposing&&components!=null)components.Dispose();base.Dispose(disposing);}
/// <summary>
/// Lays out the footer inputs; each sits in a two-column table with a fixed 53-pixel icon column
/// and an input column that fills the rest. The Enter, Leave, KeyDown, KeyPress, Paint, Click and
/// Load handlers are wired here. Equal minimum and maximum sizes, with maximize disabled, keep the
/// form at a fixed size, and the footer is docked to the bottom beneath the grid.
/// </summary>
private void InitializeComponent(){var Icon=new System.ComponentModel.ComponentResourceManager(typeof(OrderEditForm));this.cmbCustomer=new System.Windows.Forms.ComboBox();this.dtpOrderDate=new System.Windows.Forms.DateTimePicker();this.cmbProduct=new System.Windows.Forms.ComboBox();this.tlpQuantity=new System.Windows.Forms.TableLayoutPanel();this.picQuantity=new System.Windows.Forms.PictureBox();this.txtQuantity=new System.Windows.Forms.TextBox();this.tlpProduct=new System.Windows.Forms.TableLayoutPanel();this.picProduct=new System.Windows.Forms.PictureBox();this.tlpDate=new System.Windows.Forms.TableLayoutPanel();this.picDate=new System.Windows.Forms.PictureBox();this.tlpCustomer=new System.Windows.Forms.TableLayoutPanel();this.picCustomer=new System.Windows.Forms.PictureBox();this.lblTotalAmount=new System.Windows.Forms.Label();this.dgvDetails=new System.Windows.Forms.DataGridView();this.pnlFooter=new System.Windows.Forms.Panel();this.lblNote=new System.Windows.Forms.Label();this.lblQuantity=new System.Windows.Forms.Label();this.lblDate=new System.Windows.Forms.Label();this.lblProduct=new System.Windows.Forms.Label();this.lblCustomer=new System.Windows.Forms.Label();this.pnlTotalAmount=new System.Windows.Forms.Panel();this.lblTitleTotalAmount=new System.Windows.Forms.Label();this.btnSave=new System.Windows.Forms.Button();this.tlpNote=new System.Windows.Forms.TableLayoutPanel();this.picNote=new System.Windows.Forms.PictureBox();this.txtNote=new System.Windows.Forms.TextBox();this.btnAdd=new System.Windows.Forms.Button();this.tlpQuantity.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.picQuantity)).BeginInit();this.tlpProduct.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.picProduct)).BeginInit();this.tlpDate.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.picDate)).BeginInit();this.tlpCustomer.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.picCustomer)).BeginInit();((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();this.pnlFooter.SuspendLayout();this.pnlTotalAmount.SuspendLayout();this.tlpNote.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.picNote)).BeginInit();this.SuspendLayout();this.cmbCustomer.FlatStyle=System.Windows.Forms.FlatStyle.Flat;this.cmbCustomer.ForeColor=System.Drawing.SystemColors.WindowFrame;this.cmbCustomer.FormattingEnabled=true;this.cmbCustomer.Location=new System.Drawing.Point(60, 6);this.cmbCustomer.Margin=new System.Windows.Forms.Padding(4);this.cmbCustomer.Name=AppStrings.ed();this.cmbCustomer.Size=new System.Drawing.Size(265, 36);this.cmbCustomer.TabIndex=1;this.cmbCustomer.Text=AppStrings.Hs();this.cmbCustomer.Enter+=new System.EventHandler(this.cmbCustomer_Enter);this.cmbCustomer.Leave+=new System.EventHandler(this.cmbCustomer_Leave);
this.dtpOrderDate.CalendarForeColor=System.Drawing.SystemColors.WindowFrame;this.dtpOrderDate.CustomFormat=AppStrings.aD();this.dtpOrderDate.Location=new System.Drawing.Point(60, 6);this.dtpOrderDate.Margin=new System.Windows.Forms.Padding(4);this.dtpOrderDate.MinDate=new System.DateTime(2025, 1, 1, 0, 0, 0, 0);this.dtpOrderDate.Name=AppStrings.eC();this.dtpOrderDate.Size=new System.Drawing.Size(265, 34);this.dtpOrderDate.TabIndex=1;this.dtpOrderDate.Value=new System.DateTime(2026, 2, 19, 16, 58, 19, 0);
this.cmbProduct.FlatStyle=System.Windows.Forms.FlatStyle.Flat;this.cmbProduct.ForeColor=System.Drawing.SystemColors.WindowFrame;this.cmbProduct.FormattingEnabled=true;this.cmbProduct.Location=new System.Drawing.Point(60, 6);this.cmbProduct.Margin=new System.Windows.Forms.Padding(4);this.cmbProduct.Name=AppStrings.HZ();this.cmbProduct.Size=new System.Drawing.Size(265, 36);this.cmbProduct.TabIndex=1;this.cmbProduct.Text=AppStrings.Hq();this.cmbProduct.Enter+=new System.EventHandler(this.cmbProduct_Enter);this.cmbProduct.Leave+=new System.EventHandler(this.cmbProduct_Leave);
this.tlpQuantity.ColumnCount=2;this.tlpQuantity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));this.tlpQuantity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpQuantity.Controls.Add(this.picQuantity, 0, 0);this.tlpQuantity.Controls.Add(this.txtQuantity, 1, 0);this.tlpQuantity.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.tlpQuantity.Location=new System.Drawing.Point(716, 34);this.tlpQuantity.Margin=new System.Windows.Forms.Padding(4);this.tlpQuantity.Name=AppStrings.bt();this.tlpQuantity.Padding=new System.Windows.Forms.Padding(3, 2, 3, 2);this.tlpQuantity.RowCount=1;this.tlpQuantity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpQuantity.Size=new System.Drawing.Size(333, 49);this.tlpQuantity.TabIndex=3;this.tlpQuantity.Paint+=new System.Windows.Forms.PaintEventHandler(this.tlpQuantity_Paint);
this.picQuantity.Dock=System.Windows.Forms.DockStyle.Left;this.picQuantity.Image=ImageResources.LoadBitmap27();this.picQuantity.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.picQuantity.Location=new System.Drawing.Point(7, 6);this.picQuantity.Margin=new System.Windows.Forms.Padding(4);this.picQuantity.Name=AppStrings.bv();this.picQuantity.Size=new System.Drawing.Size(43, 37);this.picQuantity.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;this.picQuantity.TabIndex=0;this.picQuantity.TabStop=false;
this.txtQuantity.BorderStyle=System.Windows.Forms.BorderStyle.None;this.txtQuantity.Dock=System.Windows.Forms.DockStyle.Fill;this.txtQuantity.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.txtQuantity.ForeColor=System.Drawing.SystemColors.WindowFrame;this.txtQuantity.Location=new System.Drawing.Point(61, 7);this.txtQuantity.Margin=new System.Windows.Forms.Padding(5);this.txtQuantity.Multiline=true;this.txtQuantity.Name=AppStrings.Hz();this.txtQuantity.Size=new System.Drawing.Size(264, 35);this.txtQuantity.TabIndex=1;this.txtQuantity.Text=AppStrings.HU();this.txtQuantity.Enter+=new System.EventHandler(this.txtQuantity_Enter);this.txtQuantity.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.txtQuantity_KeyDown);this.txtQuantity.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);this.txtQuantity.Leave+=new System.EventHandler(this.txtQuantity_Leave);
this.tlpProduct.ColumnCount=2;this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpProduct.Controls.Add(this.picProduct, 0, 0);this.tlpProduct.Controls.Add(this.cmbProduct, 1, 0);this.tlpProduct.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.tlpProduct.Location=new System.Drawing.Point(33, 119);this.tlpProduct.Margin=new System.Windows.Forms.Padding(4);this.tlpProduct.Name=AppStrings.bV();this.tlpProduct.Padding=new System.Windows.Forms.Padding(3, 2, 3, 2);this.tlpProduct.RowCount=1;this.tlpProduct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpProduct.Size=new System.Drawing.Size(333, 49);this.tlpProduct.TabIndex=4;this.tlpProduct.Paint+=new System.Windows.Forms.PaintEventHandler(this.tlpProduct_Paint);
this.picProduct.Dock=System.Windows.Forms.DockStyle.Left;this.picProduct.Image=ImageResources.LoadBitmap46();this.picProduct.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.picProduct.Location=new System.Drawing.Point(7, 6);this.picProduct.Margin=new System.Windows.Forms.Padding(4);this.picProduct.Name=AppStrings.bU();this.picProduct.Size=new System.Drawing.Size(43, 37);this.picProduct.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;this.picProduct.TabIndex=0;this.picProduct.TabStop=false;
this.tlpDate.ColumnCount=2;this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpDate.Controls.Add(this.picDate, 0, 0);this.tlpDate.Controls.Add(this.dtpOrderDate, 1, 0);this.tlpDate.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.tlpDate.Location=new System.Drawing.Point(375, 34);this.tlpDate.Margin=new System.Windows.Forms.Padding(4);this.tlpDate.Name=AppStrings.bS();this.tlpDate.Padding=new System.Windows.Forms.Padding(3, 2, 3, 2);this.tlpDate.RowCount=1;this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpDate.Size=new System.Drawing.Size(333, 49);this.tlpDate.TabIndex=2;this.tlpDate.Paint+=new System.Windows.Forms.PaintEventHandler(this.tlpDate_Paint);
this.picDate.Dock=System.Windows.Forms.DockStyle.Left;this.picDate.Image=ImageResources.LoadBitmap18();this.picDate.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.picDate.Location=new System.Drawing.Point(7, 6);this.picDate.Margin=new System.Windows.Forms.Padding(4);this.picDate.Name=AppStrings.bs();this.picDate.Size=new System.Drawing.Size(43, 37);this.picDate.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;this.picDate.TabIndex=0;this.picDate.TabStop=false;
this.tlpCustomer.ColumnCount=2;this.tlpCustomer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));this.tlpCustomer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpCustomer.Controls.Add(this.picCustomer, 0, 0);this.tlpCustomer.Controls.Add(this.cmbCustomer, 1, 0);this.tlpCustomer.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.tlpCustomer.Location=new System.Drawing.Point(33, 34);this.tlpCustomer.Margin=new System.Windows.Forms.Padding(4);this.tlpCustomer.Name=AppStrings.bq();this.tlpCustomer.Padding=new System.Windows.Forms.Padding(3, 2, 3, 2);this.tlpCustomer.RowCount=1;this.tlpCustomer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpCustomer.Size=new System.Drawing.Size(333, 49);this.tlpCustomer.TabIndex=1;this.tlpCustomer.Paint+=new System.Windows.Forms.PaintEventHandler(this.tlpCustomer_Paint);
this.picCustomer.Dock=System.Windows.Forms.DockStyle.Left;this.picCustomer.Image=ImageResources.LoadBitmap72();this.picCustomer.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.picCustomer.Location=new System.Drawing.Point(7, 6);this.picCustomer.Margin=new System.Windows.Forms.Padding(4);this.picCustomer.Name=AppStrings.bR();this.picCustomer.Size=new System.Drawing.Size(43, 37);this.picCustomer.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;this.picCustomer.TabIndex=0;this.picCustomer.TabStop=false;
this.lblTotalAmount.Anchor=(System.Windows.Forms.AnchorStyles.Top);this.lblTotalAmount.AutoSize=true;this.lblTotalAmount.Font=new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblTotalAmount.Location=new System.Drawing.Point(0, 30);this.lblTotalAmount.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblTotalAmount.MaximumSize=new System.Drawing.Size(200, 0);this.lblTotalAmount.MinimumSize=new System.Drawing.Size(200, 0);this.lblTotalAmount.Name=AppStrings.Iw();this.lblTotalAmount.Size=new System.Drawing.Size(200, 23);this.lblTotalAmount.TabIndex=1;this.lblTotalAmount.Text=AppStrings.IX();this.lblTotalAmount.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
this.dgvDetails.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;this.dgvDetails.Location=new System.Drawing.Point(0, 1);this.dgvDetails.Margin=new System.Windows.Forms.Padding(5);this.dgvDetails.Name=AppStrings.hA();this.dgvDetails.RowHeadersWidth=51;this.dgvDetails.Size=new System.Drawing.Size(1072, 254);this.dgvDetails.TabIndex=14;
this.pnlFooter.Controls.Add(this.lblNote);this.pnlFooter.Controls.Add(this.lblQuantity);this.pnlFooter.Controls.Add(this.lblDate);this.pnlFooter.Controls.Add(this.lblProduct);this.pnlFooter.Controls.Add(this.lblCustomer);this.pnlFooter.Controls.Add(this.pnlTotalAmount);this.pnlFooter.Controls.Add(this.btnSave);this.pnlFooter.Controls.Add(this.tlpNote);this.pnlFooter.Controls.Add(this.tlpCustomer);this.pnlFooter.Controls.Add(this.btnAdd);this.pnlFooter.Controls.Add(this.tlpDate);this.pnlFooter.Controls.Add(this.tlpQuantity);this.pnlFooter.Controls.Add(this.tlpProduct);this.pnlFooter.Dock=System.Windows.Forms.DockStyle.Bottom;this.pnlFooter.Location=new System.Drawing.Point(0, 255);this.pnlFooter.Margin=new System.Windows.Forms.Padding(5);this.pnlFooter.Name=AppStrings.Ix();this.pnlFooter.Padding=new System.Windows.Forms.Padding(7, 6, 7, 6);this.pnlFooter.Size=new System.Drawing.Size(1069, 303);this.pnlFooter.TabIndex=15;
this.lblNote.AutoSize=true;this.lblNote.Font=new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblNote.Location=new System.Drawing.Point(371, 87);this.lblNote.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblNote.Name=AppStrings.Eu();this.lblNote.Size=new System.Drawing.Size(79, 23);this.lblNote.TabIndex=12;this.lblNote.Text=AppStrings.Dz();
this.lblQuantity.AutoSize=true;this.lblQuantity.Font=new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblQuantity.Location=new System.Drawing.Point(712, 10);this.lblQuantity.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblQuantity.Name=AppStrings.hb();this.lblQuantity.Size=new System.Drawing.Size(60, 23);this.lblQuantity.TabIndex=11;this.lblQuantity.Text=AppStrings.HU();
this.lblDate.AutoSize=true;this.lblDate.Font=new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblDate.Location=new System.Drawing.Point(371, 10);this.lblDate.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblDate.Name=AppStrings.EV();this.lblDate.Size=new System.Drawing.Size(46, 23);this.lblDate.TabIndex=10;this.lblDate.Text=AppStrings.ES();
this.lblProduct.AutoSize=true;this.lblProduct.Font=new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblProduct.Location=new System.Drawing.Point(29, 95);this.lblProduct.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblProduct.Name=AppStrings.hc();this.lblProduct.Size=new System.Drawing.Size(48, 23);this.lblProduct.TabIndex=9;this.lblProduct.Text=AppStrings.Hp();
this.lblCustomer.AutoSize=true;this.lblCustomer.Font=new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblCustomer.Location=new System.Drawing.Point(29, 10);this.lblCustomer.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblCustomer.Name=AppStrings.Ew();this.lblCustomer.Size=new System.Drawing.Size(68, 23);this.lblCustomer.TabIndex=8;this.lblCustomer.Text=AppStrings.Hr();
this.pnlTotalAmount.Controls.Add(this.lblTitleTotalAmount);this.pnlTotalAmount.Controls.Add(this.lblTotalAmount);this.pnlTotalAmount.Location=new System.Drawing.Point(100, 169);this.pnlTotalAmount.Margin=new System.Windows.Forms.Padding(4);this.pnlTotalAmount.Name=AppStrings.IY();this.pnlTotalAmount.Size=new System.Drawing.Size(200, 65);this.pnlTotalAmount.TabIndex=0;
this.lblTitleTotalAmount.Anchor=(System.Windows.Forms.AnchorStyles.Top);this.lblTitleTotalAmount.AutoSize=true;this.lblTitleTotalAmount.Font=new System.Drawing.Font(AppStrings.bI(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));this.lblTitleTotalAmount.Location=new System.Drawing.Point(0, 0);this.lblTitleTotalAmount.Margin=new System.Windows.Forms.Padding(4, 0, 4, 0);this.lblTitleTotalAmount.MaximumSize=new System.Drawing.Size(200, 0);this.lblTitleTotalAmount.MinimumSize=new System.Drawing.Size(200, 0);this.lblTitleTotalAmount.Name=AppStrings.hd();this.lblTitleTotalAmount.Size=new System.Drawing.Size(200, 28);this.lblTitleTotalAmount.TabIndex=1;this.lblTitleTotalAmount.Text=AppStrings.Ho();this.lblTitleTotalAmount.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
this.btnSave.Cursor=System.Windows.Forms.Cursors.Hand;this.btnSave.FlatAppearance.BorderSize=0;this.btnSave.FlatStyle=System.Windows.Forms.FlatStyle.Flat;this.btnSave.Font=new System.Drawing.Font(AppStrings.bI(), 9.75F, System.Drawing.FontStyle.Bold);this.btnSave.Image=ImageResources.LoadBitmap06();this.btnSave.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;this.btnSave.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.btnSave.Location=new System.Drawing.Point(873, 241);this.btnSave.Margin=new System.Windows.Forms.Padding(5);this.btnSave.Name=AppStrings.bi();this.btnSave.Size=new System.Drawing.Size(156, 57);this.btnSave.TabIndex=7;this.btnSave.Text=AppStrings.aL();this.btnSave.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;this.btnSave.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;this.btnSave.UseVisualStyleBackColor=true;this.btnSave.Click+=new System.EventHandler(this.btnSave_Click);
this.tlpNote.ColumnCount=2;this.tlpNote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));this.tlpNote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpNote.Controls.Add(this.picNote, 0, 0);this.tlpNote.Controls.Add(this.txtNote, 1, 0);this.tlpNote.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.tlpNote.Location=new System.Drawing.Point(375, 112);this.tlpNote.Margin=new System.Windows.Forms.Padding(4);this.tlpNote.Name=AppStrings.bP();this.tlpNote.Padding=new System.Windows.Forms.Padding(3, 2, 3, 2);this.tlpNote.RowCount=1;this.tlpNote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));this.tlpNote.Size=new System.Drawing.Size(675, 119);this.tlpNote.TabIndex=5;this.tlpNote.Paint+=new System.Windows.Forms.PaintEventHandler(this.tlpNote_Paint);
this.picNote.Dock=System.Windows.Forms.DockStyle.Left;this.picNote.Image=ImageResources.LoadBitmap78();this.picNote.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.picNote.Location=new System.Drawing.Point(7, 6);this.picNote.Margin=new System.Windows.Forms.Padding(4);this.picNote.Name=AppStrings.bp();this.picNote.Size=new System.Drawing.Size(43, 107);this.picNote.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;this.picNote.TabIndex=0;this.picNote.TabStop=false;
this.txtNote.BorderStyle=System.Windows.Forms.BorderStyle.None;this.txtNote.Dock=System.Windows.Forms.DockStyle.Fill;this.txtNote.Font=new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);this.txtNote.ForeColor=System.Drawing.SystemColors.WindowFrame;this.txtNote.Location=new System.Drawing.Point(61, 7);this.txtNote.Margin=new System.Windows.Forms.Padding(5);this.txtNote.Multiline=true;this.txtNote.Name=AppStrings.Iy();this.txtNote.Size=new System.Drawing.Size(606, 105);this.txtNote.TabIndex=1;this.txtNote.Text=AppStrings.Dz();this.txtNote.Enter+=new System.EventHandler(this.txtNote_Enter);this.txtNote.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyDown);this.txtNote.Leave+=new System.EventHandler(this.txtNote_Leave);
this.btnAdd.Cursor=System.Windows.Forms.Cursors.Hand;this.btnAdd.FlatAppearance.BorderSize=0;this.btnAdd.FlatStyle=System.Windows.Forms.FlatStyle.Flat;this.btnAdd.Font=new System.Drawing.Font(AppStrings.bI(), 9.75F, System.Drawing.FontStyle.Bold);this.btnAdd.Image=ImageResources.LoadBitmap40();this.btnAdd.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;this.btnAdd.ImeMode=System.Windows.Forms.ImeMode.NoControl;this.btnAdd.Location=new System.Drawing.Point(748, 241);this.btnAdd.Margin=new System.Windows.Forms.Padding(5);this.btnAdd.Name=AppStrings.IZ();this.btnAdd.Size=new System.Drawing.Size(107, 57);this.btnAdd.TabIndex=6;this.btnAdd.Text=AppStrings.HW();this.btnAdd.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;this.btnAdd.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;this.btnAdd.UseVisualStyleBackColor=true;this.btnAdd.Click+=new System.EventHandler(this.btnAdd_Click);
this.AutoScaleDimensions=new System.Drawing.SizeF(8F, 16F);this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;this.BackColor=System.Drawing.Color.White;this.ClientSize=new System.Drawing.Size(1069, 558);this.Controls.Add(this.pnlFooter);this.Controls.Add(this.dgvDetails);this.Icon=((System.Drawing.Icon)(Icon.GetObject(AppStrings.DI())));this.Margin=new System.Windows.Forms.Padding(4);this.MaximizeBox=false;this.MaximumSize=new System.Drawing.Size(1087, 605);this.MinimumSize=new System.Drawing.Size(1087, 605);this.Name=AppStrings.Iz();this.Text=AppStrings.Iz();this.Load+=new System.EventHandler(this.OrderEditForm_Load);this.tlpQuantity.ResumeLayout(false);this.tlpQuantity.PerformLayout();((System.ComponentModel.ISupportInitialize)(this.picQuantity)).EndInit();this.tlpProduct.ResumeLayout(false);((System.ComponentModel.ISupportInitialize)(this.picProduct)).EndInit();this.tlpDate.ResumeLayout(false);((System.ComponentModel.ISupportInitialize)(this.picDate)).EndInit();this.tlpCustomer.ResumeLayout(false);((System.ComponentModel.ISupportInitialize)(this.picCustomer)).EndInit();((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();this.pnlFooter.ResumeLayout(false);this.pnlFooter.PerformLayout();this.pnlTotalAmount.ResumeLayout(false);this.pnlTotalAmount.PerformLayout();this.tlpNote.ResumeLayout(false);this.tlpNote.PerformLayout();((System.ComponentModel.ISupportInitialize)(this.picNote)).EndInit();this.ResumeLayout(false);}}}
