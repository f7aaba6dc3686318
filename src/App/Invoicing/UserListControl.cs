/*
 * Shows a page of user accounts from the local database in a grid and lets staff search, sort,
 * page, add, edit and delete them. The constructor builds the controls, styles and translates
 * them, wires events and then calls LoadUsers, which every other action calls again after changing
 * the page, sort, filter or data. currentPage, totalCount, sortColumn and sortDirection are the
 * shared state: handlers change them and LoadUsers reads them to build its count and page queries.
 * Deletion refuses the account whose lowercased name equals AppStrings.Kq() and the row whose Id
 * matches the signed-in user.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dapper;

namespace App.Invoicing
{
public class UserListControl : UserControl
{
private GarraBex.Models.User currentUser;

/// <summary>
/// One-based page number: page 1 starts at offset 0.
/// </summary>
private int currentPage = 1;
private int pageSize = 10; // Sayfa başına kayıt
/// <summary>
/// Set from the count query in LoadUsers, so it always reflects the current search filter; paging
/// buttons and the page label derive the page count from it.
/// </summary>
private int totalCount = 0;  // Toplam kayıt
/// <summary>
/// Sort state starts on the yH() column in the kX() direction; header clicks switch the direction
/// between kX() and LL().
/// </summary>
private string sortColumn = Localization.AppStrings.yH();
private string sortDirection = Localization.AppStrings.kX();

public UserListControl(GarraBex.Models.User user)
{
// InitializeComponent must run first because the later calls dereference the controls it creates,
// and ApplyStyles must run before LoadUsers so the search box already holds its placeholder.
currentUser = user;
this.InitializeComponent();
this.ApplyStyles();
this.WireEvents();
this.LoadUsers();
}

private void WireEvents()
{
// Arama
if (searchTextBox != null)
{
// Removing before adding leaves exactly one subscription per handler, including those
// InitializeComponent already attached, because delegates to the same method on the same instance
// compare equal.
searchTextBox.KeyDown -= this.SearchTextBox_KeyDown;
searchTextBox.KeyDown += this.SearchTextBox_KeyDown;
// Placeholder
searchTextBox.Enter -= this.SearchTextBox_Enter;
searchTextBox.Enter += this.SearchTextBox_Enter;
searchTextBox.Leave -= this.SearchTextBox_Leave;
searchTextBox.Leave += this.SearchTextBox_Leave;
searchTextBox.KeyPress -= this.SearchTextBox_KeyPress;
searchTextBox.KeyPress += this.SearchTextBox_KeyPress;
}

// Pagination
if (previousPageButton != null) { previousPageButton.Click -= this.PreviousPageButton_Click; previousPageButton.Click += this.PreviousPageButton_Click; }
// The paging buttons get their Click handlers only here, not in InitializeComponent.
if (nextPageButton != null) { nextPageButton.Click -= this.NextPageButton_Click; nextPageButton.Click += this.NextPageButton_Click; }

// Field Logic
if (addButton != null) { addButton.Click -= this.AddButton_Click; addButton.Click += this.AddButton_Click; }
if (editButton != null) { editButton.Click -= this.EditButton_Click; editButton.Click += this.EditButton_Click; }
if (deleteButton != null) { deleteButton.Click -= this.DeleteButton_Click; deleteButton.Click += this.DeleteButton_Click; }

// DataGrid Logic
if (usersGrid != null) { usersGrid.ColumnHeaderMouseClick -= this.UsersGrid_ColumnHeaderMouseClick; usersGrid.ColumnHeaderMouseClick += this.UsersGrid_ColumnHeaderMouseClick; }
}

private void UsersGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
{
}

private void PageLabel_Click(object sender, EventArgs e)
{
}

private void UsersGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
{
string columnName = usersGrid.Columns[e.ColumnIndex].DataPropertyName;
// Columns without a DataPropertyName cannot be sorted through the query, so their header clicks
// are ignored.
if (string.IsNullOrEmpty(columnName)) return;

if (sortColumn == columnName)
{
sortDirection = (sortDirection == Localization.AppStrings.kX()) ? Localization.AppStrings.LL() : Localization.AppStrings.kX();
}
else
{
sortColumn = columnName;
sortDirection = Localization.AppStrings.kX();
}
// A new sort order changes which rows fall on each page, so the view returns to page 1.
currentPage = 1;
this.LoadUsers();
}

public void LoadUsers()
{
using (var conn = DatabaseBootstrap.OpenConnection())
{
try
{
// 1. Toplam Sayıyı Al
string selectQuery = Localization.AppStrings.yh();
// The count runs first with the same filter fragment and parameter as the select, so totalCount
// and the displayed rows always agree.
string countQuery = Localization.AppStrings.yI();

var param = new Dapper.DynamicParameters();
// Placeholder text counts as no search; the filter is then left off both queries and all users are
// counted and listed.
if (searchTextBox != null && !string.IsNullOrWhiteSpace(searchTextBox.Text) && searchTextBox.Text != Bootstrap.Translate(Localization.AppStrings.yM(), Localization.AppStrings.qb()))
{
string textParam = Localization.AppStrings.yi();
selectQuery += textParam;
countQuery += textParam;
// The trimmed search text is wrapped with dH() on both sides and bound as a parameter.
param.Add(Localization.AppStrings.hT(), Localization.AppStrings.dH() + searchTextBox.Text.Trim() + Localization.AppStrings.dH(), null, null, null, null, null);
}

totalCount = conn.ExecuteScalar<int>(countQuery, param);

// 2. Verileri Getir
int offset = (currentPage - 1) * pageSize;
param.Add(Localization.AppStrings.RF(), pageSize, null, null, null, null, null);
param.Add(Localization.AppStrings.Rf(), offset, null, null, null, null, null);

string valid = sortColumn;
// sortColumn is checked against the three grid columns before being placed in the query; any other
// value falls back to yH().
if (valid != Localization.AppStrings.yH() && valid != Localization.AppStrings.yJ() && valid != Localization.AppStrings.a()) valid = Localization.AppStrings.yH();

string orderBy = selectQuery + Localization.AppStrings.RG() + valid + Localization.AppStrings.o() + sortDirection + Localization.AppStrings.Rg();

System.Data.DataTable table = new System.Data.DataTable();
using (var reader = conn.ExecuteReader(orderBy, param))
{
table.Load(reader);
}

if (usersGrid != null)
{
// The previous DataTable is disposed before the new one is bound, and columns are rebuilt with
// AutoGenerateColumns off, so only the three defined columns ever appear.
if (usersGrid.DataSource is System.Data.DataTable old) old.Dispose();
usersGrid.DataSource = null;
usersGrid.Columns.Clear();
usersGrid.AutoGenerateColumns = false;

// ID
usersGrid.Columns.Add(new DataGridViewTextBoxColumn
{
Name = Localization.AppStrings.a(),
DataPropertyName = Localization.AppStrings.a(),
Visible = false
});

// Name
usersGrid.Columns.Add(new DataGridViewTextBoxColumn
{
Name = Localization.AppStrings.yH(),
DataPropertyName = Localization.AppStrings.yH(),
HeaderText = Bootstrap.Translate(Localization.AppStrings.yj(), Localization.AppStrings.Kt()),
AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
SortMode = DataGridViewColumnSortMode.Programmatic
});

// Status (CheckBox)
var chkCol = new DataGridViewCheckBoxColumn
{
Name = Localization.AppStrings.yJ(),
DataPropertyName = Localization.AppStrings.yJ(),
HeaderText = Bootstrap.Translate(Localization.AppStrings.yK(), Localization.AppStrings.yk()),
Width = 150,
ReadOnly = true,
FlatStyle = FlatStyle.Flat,
SortMode = DataGridViewColumnSortMode.Programmatic
};
usersGrid.Columns.Add(chkCol);

usersGrid.DataSource = table;
usersGrid.ClearSelection();
}

// Runs only when both queries succeed; on an error the page label keeps its previous text.
this.UpdatePagingInfo();
}
catch (Exception ex)
{
MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.yL(), Localization.AppStrings.yl()) + Localization.AppStrings.H() + ex.Message);
}
}
}

private void UpdatePagingInfo()
{
if (pageLabel == null) return;
// Rounds up so a partial last page counts: 25 users at 10 per page gives 3 pages. With no users
// the count is held at 1 so the label reads page 1 of 1.
int totalPages = (int)Math.Ceiling((double)totalCount / pageSize);
if (totalPages == 0) totalPages = 1;
pageLabel.Text = string.Format(Localization.AppStrings.LW(), currentPage, totalPages);
if (previousPageButton != null) previousPageButton.Enabled = currentPage > 1;
if (nextPageButton != null) nextPageButton.Enabled = currentPage < totalPages;
}

// Events

private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
{
// Enter -> search
if (e.KeyCode == Keys.Return)
{
// The search box is multiline, so Enter is suppressed to keep it from inserting a line break into
// the search text.
e.SuppressKeyPress = true;
e.Handled = true;
// Pressing Enter while the box still shows the translated placeholder shows a message instead of
// searching.
if (searchTextBox.Text != Bootstrap.Translate(Localization.AppStrings.yM(), Localization.AppStrings.qb()))
{
currentPage = 1;
this.LoadUsers();
}
else
{
MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.ym(), Localization.AppStrings.yN()));
}
}
}

private void PreviousPageButton_Click(object sender, EventArgs e)
{
if (currentPage > 1) { currentPage--; this.LoadUsers(); }
}

private void NextPageButton_Click(object sender, EventArgs e)
{
// The page count is recomputed here without the minimum of 1; with no users it is 0 and the button
// does nothing.
int pageCount = (int)Math.Ceiling((double)totalCount / pageSize);
if (currentPage < pageCount) { currentPage++; this.LoadUsers(); }
}

/// <summary>
/// Overrides the designer colours with the palette and replaces design-time texts with
/// translations; the button texts must be set before FitButtonText, which measures the current
/// text.
/// </summary>
private void ApplyStyles()
{
// Toolbar styling
if (addButton != null) { addButton.BackColor = Palette.PrimaryColor; addButton.ForeColor = Color.White; addButton.FlatStyle = FlatStyle.Flat; }
if (deleteButton != null) { deleteButton.BackColor = Palette.LinkColor; deleteButton.ForeColor = Color.White; deleteButton.FlatStyle = FlatStyle.Flat; }
if (editButton != null) { editButton.BackColor = Palette.SubtleColor; editButton.ForeColor = Color.White; editButton.FlatStyle = FlatStyle.Flat; }
if (nextPageButton != null) { nextPageButton.BackColor = Palette.PrimaryColor; nextPageButton.ForeColor = Color.White; nextPageButton.FlatStyle = FlatStyle.Flat; }
if (previousPageButton != null) { previousPageButton.BackColor = Palette.PrimaryColor; previousPageButton.ForeColor = Color.White; previousPageButton.FlatStyle = FlatStyle.Flat; }

if (usersGrid != null)
{
usersGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
usersGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
usersGrid.RowHeadersVisible = false;
usersGrid.BackgroundColor = Palette.TextColor;
usersGrid.ReadOnly = true;
usersGrid.AllowUserToAddRows = false;
usersGrid.AllowUserToDeleteRows = false;
usersGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
}

// Placeholder
if (searchTextBox != null) searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.yM(), Localization.AppStrings.qb());

// Button texts
editButton.Text = Bootstrap.Translate(Localization.AppStrings.yn(), Localization.AppStrings.wU());
deleteButton.Text = Bootstrap.Translate(Localization.AppStrings.yO(), Localization.AppStrings.ga());
addButton.Text = Bootstrap.Translate(Localization.AppStrings.yo(), Localization.AppStrings.XV());
titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.yP(), Localization.AppStrings.om());
this.FitButtonText(editButton);
this.FitButtonText(deleteButton);
this.FitButtonText(addButton);
}

private void SearchTextBox_Enter(object sender, EventArgs e)
{
// Clears the placeholder on focus so typing starts from an empty box.
if (searchTextBox.Text == Bootstrap.Translate(Localization.AppStrings.yM(), Localization.AppStrings.qb()))
{
searchTextBox.Text = Localization.AppStrings.aD();
searchTextBox.ForeColor = Color.Black;
}
}

private void SearchTextBox_Leave(object sender, EventArgs e)
{
// Restores the gray placeholder when the box is left empty or holds only whitespace.
if (string.IsNullOrWhiteSpace(searchTextBox.Text))
{
searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.yM(), Localization.AppStrings.qb());
searchTextBox.ForeColor = Color.Gray;
}
}

private void SearchTextBox_KeyPress(object sender, KeyPressEventArgs e)
{
// Marks Enter, character 13, as handled here as well, so no carriage return reaches the box's
// text.
if (e.KeyChar == (char)13)
{
e.Handled = true;
}
}

private void DeleteButton_Click(object sender, EventArgs e)
{
// SİL
if (usersGrid.SelectedRows.Count == 0)
{
MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.yp(), Localization.AppStrings.yQ()), Bootstrap.Translate(Localization.AppStrings.yq(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
return;
}
// Only the first selected row is acted on.
var row = usersGrid.SelectedRows[0];
var rowView = row.DataBoundItem as System.Data.DataRowView;
if (rowView == null) return;
int userId = Convert.ToInt32(rowView[Localization.AppStrings.a()]);
string username = rowView[Localization.AppStrings.yH()].ToString();

// Admin Protection
if (username.ToLower() == Localization.AppStrings.Kq())
{
MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.yR(), Localization.AppStrings.yr()), Bootstrap.Translate(Localization.AppStrings.yS(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
return;
}

// Self Protection
if (userId == currentUser.Id)
{
MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.ys(), Localization.AppStrings.yT()), Bootstrap.Translate(Localization.AppStrings.yS(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
return;
}

if (MessageBox.Show(Localization.AppStrings.Bk() + username + Localization.AppStrings.IP() + Bootstrap.Translate(Localization.AppStrings.yt(), Localization.AppStrings.yU()), Bootstrap.Translate(Localization.AppStrings.yu(), Localization.AppStrings.qs()), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
{
// Delete
using (var conn = DatabaseBootstrap.OpenConnection())
{
var p = new Dapper.DynamicParameters();
p.Add(Localization.AppStrings.kc(), userId, null, null, null, null, null);
conn.Execute(Localization.AppStrings.yV(), p);

// If the deleted row was the only one on a later page, step back first: with 11 users, page 2
// holds one row, and deleting it returns to page 1.
if (usersGrid.Rows.Count == 1 && currentPage > 1) currentPage--; // Go back if page empty
this.LoadUsers();
}
}
}

private void AddButton_Click(object sender, EventArgs e)
{
// EKLE
var form = new UserEditForm(null, currentUser);
form.ShowDialog();
this.LoadUsers();
}

private void EditButton_Click(object sender, EventArgs e)
{
// GÜNCELLE
if (usersGrid.SelectedRows.Count == 0)
{
MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.yv(), Localization.AppStrings.yW()), Bootstrap.Translate(Localization.AppStrings.yq(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
return;
}
var row = usersGrid.SelectedRows[0];
var rowView = row.DataBoundItem as System.Data.DataRowView;
if (rowView == null) return;
int userId = Convert.ToInt32(rowView[Localization.AppStrings.a()]);

// Fetch User Fresh
GarraBex.Models.User user;
using (var conn = DatabaseBootstrap.OpenConnection())
{
var p = new Dapper.DynamicParameters();
p.Add(Localization.AppStrings.aH(), userId, null, null, null, null, null);
// The user is read again by Id from the database rather than from the grid row; if no row matches,
// no form opens.
user = conn.QueryFirstOrDefault<GarraBex.Models.User>(Localization.AppStrings.yw(), p);
}

if (user != null)
{
var form = new UserEditForm(user, currentUser);
form.ShowDialog();
this.LoadUsers();
}
}

/// <summary>
/// Shrinks the button font in 0.5-point steps until the text fits or the size reaches 6 points. The
/// room is the button width minus horizontal padding, 8 pixels and the image width: a 130-pixel
/// button with 4-pixel padding and a 16-pixel image leaves 130 - 8 - 8 - 16 = 98 pixels.
/// </summary>
public void FitButtonText(Button button)
{
int reservedWidth = button.Padding.Horizontal + 8;
if (button.Image != null) reservedWidth += button.Image.Width;
else if (button.ImageList != null && button.ImageIndex >= 0) reservedWidth += button.ImageList.ImageSize.Width;
int availableWidth = button.Width - reservedWidth;
Font originalFont = button.Font;
float size = originalFont.Size;
Font font = new Font(originalFont.Name, size, originalFont.Style);
while (TextRenderer.MeasureText(button.Text, font).Width > availableWidth && size > 6.0f)
{
size -= 0.5f;
font.Dispose();
font = new Font(originalFont.Name, size, originalFont.Style);
}
if (button.Font != originalFont) button.Font.Dispose();
button.Font = font;
}

protected override void Dispose(bool disposing)
{
if (disposing && components != null) components.Dispose();
base.Dispose(disposing);
}

/// <summary>
/// Creates and lays out the header with title, toolbar buttons and search box, the filling grid,
/// and the footer with paging buttons and page label; the paging buttons get no Click handlers
/// here.
/// </summary>
private void InitializeComponent()
{
headerPanel = new System.Windows.Forms.Panel();
titleLabel = new System.Windows.Forms.Label();
usersGrid = new System.Windows.Forms.DataGridView();
toolbarPanel = new System.Windows.Forms.Panel();
editButton = new RoundedButton();
deleteButton = new RoundedButton();
addButton = new RoundedButton();
searchLayout = new System.Windows.Forms.TableLayoutPanel();
searchIcon = new System.Windows.Forms.PictureBox();
searchTextBox = new System.Windows.Forms.TextBox();
pageLabel = new System.Windows.Forms.Label();
footerPanel = new System.Windows.Forms.Panel();
pagingPanel = new System.Windows.Forms.Panel();
previousPageButton = new RoundedButton();
nextPageButton = new RoundedButton();
headerPanel.SuspendLayout();
toolbarPanel.SuspendLayout();
searchLayout.SuspendLayout();
((System.ComponentModel.ISupportInitialize)searchIcon).BeginInit();
((System.ComponentModel.ISupportInitialize)usersGrid).BeginInit();
footerPanel.SuspendLayout();
pagingPanel.SuspendLayout();
this.SuspendLayout();
// 
// headerPanel
// 
headerPanel.BackColor = System.Drawing.Color.White;
headerPanel.Controls.Add(toolbarPanel);
headerPanel.Controls.Add(titleLabel);
headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
headerPanel.Location = new System.Drawing.Point(0, 0);
headerPanel.Name = Localization.AppStrings.nl();
headerPanel.Size = new System.Drawing.Size(996, 132);
headerPanel.TabIndex = 0;
// 
// titleLabel
// 
titleLabel.AutoSize = true;
titleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
titleLabel.Location = new System.Drawing.Point(21, 26);
titleLabel.Name = Localization.AppStrings.bX();
titleLabel.Size = new System.Drawing.Size(110, 25);
titleLabel.TabIndex = 15;
titleLabel.Text = Localization.AppStrings.om();
// 
// usersGrid
// 
usersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
usersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
usersGrid.Location = new System.Drawing.Point(0, 132);
usersGrid.Name = Localization.AppStrings.yX();
usersGrid.Size = new System.Drawing.Size(996, 391);
usersGrid.TabIndex = 1;
usersGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UsersGrid_CellContentClick);
// 
// toolbarPanel
// 
toolbarPanel.Controls.Add(addButton);
toolbarPanel.Controls.Add(searchLayout);
toolbarPanel.Controls.Add(deleteButton);
toolbarPanel.Controls.Add(editButton);
toolbarPanel.Dock = System.Windows.Forms.DockStyle.Right;
toolbarPanel.Location = new System.Drawing.Point(612, 0);
toolbarPanel.Name = Localization.AppStrings.qx();
toolbarPanel.Size = new System.Drawing.Size(384, 132);
toolbarPanel.TabIndex = 17;
// 
// addButton
// 
addButton.BackColor = System.Drawing.Color.MediumSlateBlue;
addButton.FillColor = System.Drawing.Color.MediumSlateBlue;
addButton.BorderColor = System.Drawing.Color.PaleVioletRed;
addButton.CornerRadius = 10;
addButton.BorderWidth = 0;
addButton.Cursor = System.Windows.Forms.Cursors.Hand;
addButton.FlatAppearance.BorderSize = 0;
addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
addButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
addButton.ForeColor = System.Drawing.Color.White;
addButton.Image = ImageResources.LoadBitmap70();
addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
addButton.Location = new System.Drawing.Point(245, 26);
addButton.Name = Localization.AppStrings.rU();
addButton.Padding = new System.Windows.Forms.Padding(4);
addButton.Size = new System.Drawing.Size(130, 45);
addButton.TabIndex = 19;
addButton.Text = Localization.AppStrings.XV();
addButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
addButton.TextColor = System.Drawing.Color.White;
addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
addButton.UseVisualStyleBackColor = false;
addButton.Click += new System.EventHandler(this.AddButton_Click);
// 
// searchLayout
// 
searchLayout.ColumnCount = 2;
searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
searchLayout.Controls.Add(searchIcon, 0, 0);
searchLayout.Controls.Add(searchTextBox, 1, 0);
searchLayout.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
searchLayout.Location = new System.Drawing.Point(125, 86);
searchLayout.Name = Localization.AppStrings.bt();
searchLayout.Padding = new System.Windows.Forms.Padding(2);
searchLayout.RowCount = 1;
searchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
searchLayout.Size = new System.Drawing.Size(250, 40);
searchLayout.TabIndex = 8;
// 
// searchIcon
// 
searchIcon.Dock = System.Windows.Forms.DockStyle.Left;
searchIcon.Image = ImageResources.LoadBitmap55();
searchIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
searchIcon.Location = new System.Drawing.Point(5, 5);
searchIcon.Name = Localization.AppStrings.bv();
searchIcon.Size = new System.Drawing.Size(32, 30);
searchIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
searchIcon.TabIndex = 0;
searchIcon.TabStop = false;
// 
// searchTextBox
// 
searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
searchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
searchTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
searchTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
searchTextBox.Location = new System.Drawing.Point(46, 6);
searchTextBox.Margin = new System.Windows.Forms.Padding(4);
searchTextBox.Multiline = true;
searchTextBox.Name = Localization.AppStrings.qy();
searchTextBox.Size = new System.Drawing.Size(198, 28);
searchTextBox.TabIndex = 1;
searchTextBox.Text = Localization.AppStrings.ru();
searchTextBox.Enter += new System.EventHandler(this.SearchTextBox_Enter);
searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchTextBox_KeyPress);
searchTextBox.Leave += new System.EventHandler(this.SearchTextBox_Leave);
// 
// deleteButton
// 
deleteButton.BackColor = System.Drawing.Color.MediumSlateBlue;
deleteButton.FillColor = System.Drawing.Color.MediumSlateBlue;
deleteButton.BorderColor = System.Drawing.Color.PaleVioletRed;
deleteButton.CornerRadius = 10;
deleteButton.BorderWidth = 0;
deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
deleteButton.FlatAppearance.BorderSize = 0;
deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
deleteButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
deleteButton.ForeColor = System.Drawing.Color.White;
deleteButton.Image = ImageResources.LoadBitmap51();
deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
deleteButton.Location = new System.Drawing.Point(139, 26);
deleteButton.Name = Localization.AppStrings.rV();
deleteButton.Padding = new System.Windows.Forms.Padding(4);
deleteButton.Size = new System.Drawing.Size(100, 45);
deleteButton.TabIndex = 18;
deleteButton.Text = Localization.AppStrings.ga();
deleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
deleteButton.TextColor = System.Drawing.Color.White;
deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
deleteButton.UseVisualStyleBackColor = false;
deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
// 
// editButton
// 
editButton.BackColor = System.Drawing.Color.MediumSlateBlue;
editButton.FillColor = System.Drawing.Color.MediumSlateBlue;
editButton.BorderColor = System.Drawing.Color.PaleVioletRed;
editButton.CornerRadius = 10;
editButton.BorderWidth = 0;
editButton.Cursor = System.Windows.Forms.Cursors.Hand;
editButton.FlatAppearance.BorderSize = 0;
editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
editButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
editButton.ForeColor = System.Drawing.Color.White;
editButton.Image = ImageResources.LoadBitmap08();
editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
editButton.Location = new System.Drawing.Point(3, 26);
editButton.Name = Localization.AppStrings.Xb();
editButton.Padding = new System.Windows.Forms.Padding(4);
editButton.Size = new System.Drawing.Size(130, 45);
editButton.TabIndex = 18;
editButton.Text = Localization.AppStrings.wU();
editButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
editButton.TextColor = System.Drawing.Color.White;
editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
editButton.UseVisualStyleBackColor = false;
editButton.Click += new System.EventHandler(this.EditButton_Click);
// 
// pageLabel
// 
pageLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
pageLabel.AutoSize = true;
pageLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
pageLabel.Location = new System.Drawing.Point(65, 13);
pageLabel.Name = Localization.AppStrings.ME();
pageLabel.Size = new System.Drawing.Size(41, 17);
pageLabel.TabIndex = 11;
pageLabel.Text = Localization.AppStrings.Ey();
pageLabel.Click += new System.EventHandler(this.PageLabel_Click);
// 
// footerPanel
// 
footerPanel.BackColor = System.Drawing.Color.White;
footerPanel.Controls.Add(pagingPanel);
footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
footerPanel.Location = new System.Drawing.Point(0, 473);
footerPanel.Name = Localization.AppStrings.hB();
footerPanel.Padding = new System.Windows.Forms.Padding(2);
footerPanel.Size = new System.Drawing.Size(996, 50);
footerPanel.TabIndex = 12;
// 
// pagingPanel
// 
pagingPanel.Controls.Add(previousPageButton);
pagingPanel.Controls.Add(nextPageButton);
pagingPanel.Controls.Add(pageLabel);
pagingPanel.Dock = System.Windows.Forms.DockStyle.Right;
pagingPanel.Location = new System.Drawing.Point(823, 2);
pagingPanel.Name = Localization.AppStrings.Mc();
pagingPanel.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
pagingPanel.Size = new System.Drawing.Size(171, 46);
pagingPanel.TabIndex = 12;
// 
// previousPageButton
// 
previousPageButton.BackColor = System.Drawing.Color.MediumSlateBlue;
previousPageButton.FillColor = System.Drawing.Color.MediumSlateBlue;
previousPageButton.BorderColor = System.Drawing.Color.PaleVioletRed;
previousPageButton.CornerRadius = 25;
previousPageButton.BorderWidth = 0;
previousPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
previousPageButton.Dock = System.Windows.Forms.DockStyle.Left;
previousPageButton.FlatAppearance.BorderSize = 0;
previousPageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
previousPageButton.ForeColor = System.Drawing.Color.White;
previousPageButton.Image = ImageResources.LoadBitmap67();
previousPageButton.Location = new System.Drawing.Point(0, 0);
previousPageButton.Name = Localization.AppStrings.MD();
previousPageButton.Size = new System.Drawing.Size(50, 46);
previousPageButton.TabIndex = 9;
previousPageButton.TextColor = System.Drawing.Color.White;
previousPageButton.UseVisualStyleBackColor = false;
// 
// nextPageButton
// 
nextPageButton.BackColor = System.Drawing.Color.MediumSlateBlue;
nextPageButton.FillColor = System.Drawing.Color.MediumSlateBlue;
nextPageButton.BorderColor = System.Drawing.Color.PaleVioletRed;
nextPageButton.CornerRadius = 25;
nextPageButton.BorderWidth = 0;
nextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
nextPageButton.Dock = System.Windows.Forms.DockStyle.Right;
nextPageButton.FlatAppearance.BorderSize = 0;
nextPageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
nextPageButton.ForeColor = System.Drawing.Color.White;
nextPageButton.Image = ImageResources.LoadBitmap68();
nextPageButton.Location = new System.Drawing.Point(117, 0);
nextPageButton.Name = Localization.AppStrings.Md();
nextPageButton.Size = new System.Drawing.Size(50, 46);
nextPageButton.TabIndex = 10;
nextPageButton.TextColor = System.Drawing.Color.White;
nextPageButton.UseVisualStyleBackColor = false;
// 
// UserListControl
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(footerPanel);
this.Controls.Add(usersGrid);
this.Controls.Add(headerPanel);
this.Name = Localization.AppStrings.yx();
this.Size = new System.Drawing.Size(996, 523);
headerPanel.ResumeLayout(false);
headerPanel.PerformLayout();
toolbarPanel.ResumeLayout(false);
searchLayout.ResumeLayout(false);
searchLayout.PerformLayout();
((System.ComponentModel.ISupportInitialize)searchIcon).EndInit();
((System.ComponentModel.ISupportInitialize)usersGrid).EndInit();
footerPanel.ResumeLayout(false);
pagingPanel.ResumeLayout(false);
pagingPanel.PerformLayout();
this.ResumeLayout(false);
}

private System.ComponentModel.IContainer components;

/// <summary>
/// Control fields created by InitializeComponent; the null checks in the other methods guard
/// against their absence.
/// </summary>
private System.Windows.Forms.Panel headerPanel;
private System.Windows.Forms.Label titleLabel;
private System.Windows.Forms.DataGridView usersGrid;
private System.Windows.Forms.Panel toolbarPanel;
private RoundedButton editButton;
private RoundedButton deleteButton;
private RoundedButton addButton;
private System.Windows.Forms.TableLayoutPanel searchLayout;
private System.Windows.Forms.PictureBox searchIcon;
private System.Windows.Forms.TextBox searchTextBox;
private RoundedButton previousPageButton;
private RoundedButton nextPageButton;
private System.Windows.Forms.Label pageLabel;
private System.Windows.Forms.Panel footerPanel;
private System.Windows.Forms.Panel pagingPanel;
}
}
